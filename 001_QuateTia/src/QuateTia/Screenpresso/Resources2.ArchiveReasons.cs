/*
 * Maps each reason why old images cannot be archived for a folder to a fixed user-facing sentence
 * in the language held in lang. Each read-only static property covers one reason. On every get it
 * runs a switch expression over lang and returns the literal for that Languages value, or the
 * English text for any value without its own arm. Nothing is cached, and lang is the only state
 * the properties share, so a change to lang shows up on the next read of any property. No call
 * order is needed, and every property returns a non-null string at any time.
 */
using System.Resources;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Xml.XPath;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows;
using System.Web;
using System.Web.Configuration;
using System.Net.Mime;
using Microsoft.Win32;
using System.Windows.Media.Effects;
using System.Net.Security;
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Text for a folder that is one of the Windows user or system folders. The message names
        /// four of them as examples, so most arms use that locale's own display names for those
        /// folders. The Vietnamese arm keeps the English folder names. The Portuguese and Brazilian
        /// arms differ in both wording and folder names, so each must be edited on its own.
        /// </summary>
        public static string ArchiveReasonProtectedFolder
        {
            // There is no backing field: the literal is chosen again on every access. A caller
            // that stores the returned string keeps the old language after lang changes, while
            // reading the property again picks up the new one.
            get
            {
                // Each arm is a constant pattern on a different Languages value, so their order
                // does not affect the result. Only the discard arm must stay last, because the
                // compiler rejects arms that come after it and could never match. Example: with
                // lang equal to Languages.Danish the Danish sentence is returned, and with a value
                // that has no arm the discard yields English. Because of the discard, the
                // expression never throws, even for an enum value outside the named members.
                return lang switch
                {
                    Languages.French => "Les dossiers utilisateur et système de Windows, comme Bureau, Documents, Images ou Téléchargements, ne peuvent pas être archivés.",
                    Languages.Spanish => "No se pueden archivar las carpetas de usuario y de sistema de Windows, como Escritorio, Documentos, Imágenes o Descargas.",
                    Languages.Chinese => "无法归档 Windows 用户文件夹和系统文件夹，例如桌面、文档、图片或下载。",
                    Languages.ChineseTrad => "無法封存 Windows 使用者資料夾與系統資料夾，例如桌面、文件、圖片或下載。",
                    Languages.German => "Windows-Benutzer- und Systemordner wie Desktop, Dokumente, Bilder oder Downloads können nicht archiviert werden.",
                    Languages.Turkish => "Masaüstü, Belgeler, Resimler veya İndirilenler gibi Windows kullanıcı ve sistem klasörleri arşivlenemez.",
                    Languages.Georgian => "Windows-ის მომხმარებლისა და სისტემური საქაღალდეების (სამუშაო მაგიდა, დოკუმენტები, სურათები, ჩამოტვირთვები) დაარქივება შეუძლებელია.",
                    Languages.Russian => "Пользовательские и системные папки Windows, например «Рабочий стол», «Документы», «Изображения» или «Загрузки», нельзя архивировать.",
                    Languages.Portuguese => "Não é possível arquivar pastas de utilizador e de sistema do Windows, como Ambiente de Trabalho, Documentos, Imagens ou Transferências.",
                    Languages.Brazilian => "Não é possível arquivar pastas de usuário e de sistema do Windows, como Área de Trabalho, Documentos, Imagens ou Downloads.",
                    Languages.Japanese => "デスクトップ、ドキュメント、ピクチャ、ダウンロードなどの Windows のユーザー フォルダーとシステム フォルダーはアーカイブできません。",
                    Languages.Arabic => "لا يمكن أرشفة مجلدات المستخدم والنظام في Windows، مثل سطح المكتب أو المستندات أو الصور أو التنزيلات.",
                    Languages.Italian => "Le cartelle utente e di sistema di Windows, come Desktop, Documenti, Immagini o Download, non possono essere archiviate.",
                    Languages.Ukrainian => "Користувацькі та системні папки Windows, як-от «Робочий стіл», «Документи», «Зображення» або «Завантаження», не можна архівувати.",
                    Languages.Polish => "Nie można archiwizować folderów użytkownika i systemowych systemu Windows, takich jak Pulpit, Dokumenty, Obrazy lub Pobrane.",
                    Languages.Danish => "Windows' bruger- og systemmapper som Skrivebord, Dokumenter, Billeder eller Overførsler kan ikke arkiveres.",
                    Languages.Hungarian => "A Windows felhasználói és rendszermappái, például az Asztal, a Dokumentumok, a Képek vagy a Letöltések, nem archiválhatók.",
                    Languages.Dutch => "Windows-gebruikers- en systeemmappen, zoals Bureaublad, Documenten, Afbeeldingen of Downloads, kunnen niet worden gearchiveerd.",
                    Languages.Swedish => "Windows användar- och systemmappar, som Skrivbord, Dokument, Bilder eller Hämtade filer, kan inte arkiveras.",
                    Languages.Czech => "Uživatelské a systémové složky Windows, například Plocha, Dokumenty, Obrázky nebo Stažené soubory, nelze archivovat.",
                    Languages.Norwegian => "Windows-bruker- og systemmapper, som Skrivebord, Dokumenter, Bilder eller Nedlastinger, kan ikke arkiveres.",
                    Languages.Vietnamese => "Không thể lưu trữ các thư mục người dùng và hệ thống của Windows như Desktop, Documents, Pictures hoặc Downloads.",
                    Languages.Korean => "바탕 화면, 문서, 사진, 다운로드 같은 Windows 사용자 및 시스템 폴더는 보관할 수 없습니다.",
                    _ => "Windows user and system folders, such as Desktop, Documents, Pictures or Downloads, cannot be archived."
                };
            }
        }

        /// <summary>
        /// Text for a network folder. It is a single sentence stating the refusal and, unlike
        /// ArchiveReasonSyncRoot, gives no remedy, so translations should not add one.
        /// </summary>
        public static string ArchiveReasonNetwork
        {
            // Returns one of the literals below with no side effects and no allocation beyond the
            // literal itself, so it can be read as often as the UI needs, for example on every
            // refresh.
            get
            {
                // The Portuguese and Brazilian arms return identical text here, unlike in
                // ArchiveReasonProtectedFolder. A new Languages member needs an arm in this switch
                // and in every sibling property. Where one is left out, that language silently
                // gets the English fallback for that reason only, and nothing reports the gap.
                return lang switch
                {
                    Languages.French => "Les dossiers réseau ne peuvent pas être archivés.",
                    Languages.Spanish => "No se pueden archivar las carpetas de red.",
                    Languages.Chinese => "无法归档网络文件夹。",
                    Languages.ChineseTrad => "無法封存網路資料夾。",
                    Languages.German => "Netzwerkordner können nicht archiviert werden.",
                    Languages.Turkish => "Ağ klasörleri arşivlenemez.",
                    Languages.Georgian => "ქსელური საქაღალდეების დაარქივება შეუძლებელია.",
                    Languages.Russian => "Сетевые папки нельзя архивировать.",
                    Languages.Portuguese => "Não é possível arquivar pastas de rede.",
                    Languages.Brazilian => "Não é possível arquivar pastas de rede.",
                    Languages.Japanese => "ネットワーク フォルダーはアーカイブできません。",
                    Languages.Arabic => "لا يمكن أرشفة مجلدات الشبكة.",
                    Languages.Italian => "Le cartelle di rete non possono essere archiviate.",
                    Languages.Ukrainian => "Мережеві папки не можна архівувати.",
                    Languages.Polish => "Nie można archiwizować folderów sieciowych.",
                    Languages.Danish => "Netværksmapper kan ikke arkiveres.",
                    Languages.Hungarian => "Hálózati mappák nem archiválhatók.",
                    Languages.Dutch => "Netwerkmappen kunnen niet worden gearchiveerd.",
                    Languages.Swedish => "Nätverksmappar kan inte arkiveras.",
                    Languages.Czech => "Síťové složky nelze archivovat.",
                    Languages.Norwegian => "Nettverksmapper kan ikke arkiveres.",
                    Languages.Vietnamese => "Không thể lưu trữ thư mục mạng.",
                    Languages.Korean => "네트워크 폴더는 보관할 수 없습니다.",
                    _ => "Network folders cannot be archived."
                };
            }
        }

        /// <summary>
        /// Text for a folder that is the root of a synchronized folder. It is the only reason that
        /// names a remedy, choosing a subfolder, in the same message. Every arm therefore keeps two
        /// sentences: the refusal first, then the advice.
        /// </summary>
        public static string ArchiveReasonSyncRoot
        {
            // Same pattern as the other getters: it reads lang on each call and returns a literal,
            // so the chosen text always matches lang at the moment of the read.
            get
            {
                // The two sync service names stay in Latin script in every arm, including Chinese,
                // Japanese, Georgian and Arabic. A text search for either name therefore finds all
                // translations of this message. Keep that if the examples change.
                return lang switch
                {
                    Languages.French => "La racine d'un dossier synchronisé, comme OneDrive ou Dropbox, ne peut pas être archivée. Choisissez plutôt un sous-dossier.",
                    Languages.Spanish => "No se puede archivar la raíz de una carpeta sincronizada, como OneDrive o Dropbox. Elija una subcarpeta.",
                    Languages.Chinese => "无法归档同步文件夹（如 OneDrive 或 Dropbox）的根目录。请改为选择子文件夹。",
                    Languages.ChineseTrad => "無法封存同步資料夾（例如 OneDrive 或 Dropbox）的根目錄。請改選子資料夾。",
                    Languages.German => "Das Stammverzeichnis eines synchronisierten Ordners wie OneDrive oder Dropbox kann nicht archiviert werden. Wählen Sie stattdessen einen Unterordner.",
                    Languages.Turkish => "OneDrive veya Dropbox gibi eşitlenen bir klasörün kökü arşivlenemez. Bunun yerine bir alt klasör seçin.",
                    Languages.Georgian => "სინქრონიზებული საქაღალდის (მაგ. OneDrive ან Dropbox) ძირის დაარქივება შეუძლებელია. აირჩიეთ ქვესაქაღალდე.",
                    Languages.Russian => "Корневую папку синхронизируемой папки, например OneDrive или Dropbox, нельзя архивировать. Выберите вложенную папку.",
                    Languages.Portuguese => "Não é possível arquivar a raiz de uma pasta sincronizada, como o OneDrive ou o Dropbox. Escolha uma subpasta.",
                    Languages.Brazilian => "Não é possível arquivar a raiz de uma pasta sincronizada, como o OneDrive ou o Dropbox. Escolha uma subpasta.",
                    Languages.Japanese => "OneDrive や Dropbox などの同期フォルダーのルートはアーカイブできません。サブフォルダーを選択してください。",
                    Languages.Arabic => "لا يمكن أرشفة جذر مجلد متزامن مثل OneDrive أو Dropbox. اختر مجلدًا فرعيًا بدلاً من ذلك.",
                    Languages.Italian => "La radice di una cartella sincronizzata, come OneDrive o Dropbox, non può essere archiviata. Scegli una sottocartella.",
                    Languages.Ukrainian => "Кореневу папку синхронізованої папки, як-от OneDrive або Dropbox, не можна архівувати. Виберіть вкладену папку.",
                    Languages.Polish => "Nie można archiwizować katalogu głównego folderu synchronizowanego, takiego jak OneDrive lub Dropbox. Wybierz podfolder.",
                    Languages.Danish => "Roden af en synkroniseret mappe som OneDrive eller Dropbox kan ikke arkiveres. Vælg en undermappe i stedet.",
                    Languages.Hungarian => "Szinkronizált mappa (például OneDrive vagy Dropbox) gyökere nem archiválható. Válasszon inkább egy almappát.",
                    Languages.Dutch => "De hoofdmap van een gesynchroniseerde map, zoals OneDrive of Dropbox, kan niet worden gearchiveerd. Kies in plaats daarvan een submap.",
                    Languages.Swedish => "Roten på en synkroniserad mapp, som OneDrive eller Dropbox, kan inte arkiveras. Välj en undermapp i stället.",
                    Languages.Czech => "Kořen synchronizované složky, například OneDrive nebo Dropbox, nelze archivovat. Zvolte raději podsložku.",
                    Languages.Norwegian => "Roten av en synkronisert mappe, som OneDrive eller Dropbox, kan ikke arkiveres. Velg en undermappe i stedet.",
                    Languages.Vietnamese => "Không thể lưu trữ thư mục gốc của thư mục đồng bộ như OneDrive hoặc Dropbox. Hãy chọn một thư mục con.",
                    Languages.Korean => "OneDrive나 Dropbox 같은 동기화 폴더의 루트는 보관할 수 없습니다. 하위 폴더를 선택하세요.",
                    _ => "The root of a synchronized folder, such as OneDrive or Dropbox, cannot be archived. Choose a subfolder instead."
                };
            }
        }

        /// <summary>
        /// Text for a workspace that the application itself synchronizes. Instead of a remedy it
        /// gives the consequence: archived images would be deleted from the synchronized copy. In
        /// most arms the product name stays in Latin script as a literal.
        /// </summary>
        public static string ArchiveReasonScreenpressoSync
        {
            // Evaluated on each access like its siblings. It holds no reference to any workspace,
            // so the same text is returned whichever workspace triggered the reason.
            get
            {
                // Most arms join the cause and the consequence with a colon. The Japanese and
                // Korean arms split them into two sentences instead, so a search for the colon
                // form does not find every translation.
                return lang switch
                {
                    Languages.French => "Cet espace de travail est synchronisé par Screenpresso : les images archivées seraient supprimées de la copie synchronisée.",
                    Languages.Spanish => "Screenpresso sincroniza este espacio de trabajo: las imágenes archivadas se eliminarían de la copia sincronizada.",
                    Languages.Chinese => "此工作区由 Screenpresso 同步：已归档的图像将从同步副本中删除。",
                    Languages.ChineseTrad => "此工作區由 Screenpresso 同步：已封存的圖片會從同步副本中刪除。",
                    Languages.German => "Dieser Arbeitsbereich wird von Screenpresso synchronisiert: Archivierte Bilder würden aus der synchronisierten Kopie gelöscht.",
                    Languages.Turkish => "Bu çalışma alanı Screenpresso tarafından eşitleniyor: arşivlenen görüntüler eşitlenen kopyadan silinir.",
                    Languages.Georgian => "ამ სამუშაო სივრცეს Screenpresso ასინქრონებს: დაარქივებული სურათები წაიშლება სინქრონიზებული ასლიდან.",
                    Languages.Russian => "Это рабочее пространство синхронизируется Screenpresso: архивированные изображения были бы удалены из синхронизированной копии.",
                    Languages.Portuguese => "Este espaço de trabalho é sincronizado pelo Screenpresso: as imagens arquivadas seriam eliminadas da cópia sincronizada.",
                    Languages.Brazilian => "Este espaço de trabalho é sincronizado pelo Screenpresso: as imagens arquivadas seriam excluídas da cópia sincronizada.",
                    Languages.Japanese => "このワークスペースは Screenpresso によって同期されています。アーカイブした画像は同期先のコピーから削除されます。",
                    Languages.Arabic => "تتم مزامنة مساحة العمل هذه بواسطة Screenpresso: سيتم حذف الصور المؤرشفة من النسخة المتزامنة.",
                    Languages.Italian => "Questo spazio di lavoro è sincronizzato da Screenpresso: le immagini archiviate verrebbero eliminate dalla copia sincronizzata.",
                    Languages.Ukrainian => "Цей робочий простір синхронізується Screenpresso: заархівовані зображення було б видалено із синхронізованої копії.",
                    Languages.Polish => "Ten obszar roboczy jest synchronizowany przez Screenpresso: zarchiwizowane obrazy zostałyby usunięte z kopii synchronizowanej.",
                    Languages.Danish => "Dette arbejdsområde synkroniseres af Screenpresso: arkiverede billeder ville blive slettet fra den synkroniserede kopi.",
                    Languages.Hungarian => "Ezt a munkaterületet a Screenpresso szinkronizálja: az archivált képek törlődnének a szinkronizált példányból.",
                    Languages.Dutch => "Deze werkruimte wordt door Screenpresso gesynchroniseerd: gearchiveerde afbeeldingen zouden uit de gesynchroniseerde kopie worden verwijderd.",
                    Languages.Swedish => "Den här arbetsytan synkroniseras av Screenpresso: arkiverade bilder skulle tas bort från den synkroniserade kopian.",
                    Languages.Czech => "Tento pracovní prostor synchronizuje Screenpresso: archivované obrázky by byly odstraněny ze synchronizované kopie.",
                    Languages.Norwegian => "Dette arbeidsområdet synkroniseres av Screenpresso: arkiverte bilder ville blitt slettet fra den synkroniserte kopien.",
                    Languages.Vietnamese => "Không gian làm việc này được Screenpresso đồng bộ: ảnh đã lưu trữ sẽ bị xóa khỏi bản sao đồng bộ.",
                    Languages.Korean => "이 작업 공간은 Screenpresso가 동기화합니다. 보관된 이미지가 동기화된 사본에서 삭제됩니다.",
                    _ => "This workspace is synchronized by Screenpresso: archived images would be deleted from the synchronized copy."
                };
            }
        }

        /// <summary>
        /// Text for when the default folder is no longer the one archiving was turned on for. Its
        /// remedy, turning archiving on again, is also the remedy in ArchiveReasonMarker, and each
        /// locale words that phrase alike in both. Edit the two properties together to keep them
        /// consistent.
        /// </summary>
        public static string ArchiveReasonFolderChanged
        {
            // Reads lang and returns the matching literal. No folder path is inserted into the
            // text, so the message never names the old or the new folder.
            get
            {
                // Portuguese and Brazilian differ here in the term for the default folder and in
                // the verb phrase. Georgian, Arabic and Korean arms carry the same two-sentence
                // structure as English, so a maintainer can check that every arm still has both
                // the cause and the remedy.
                return lang switch
                {
                    Languages.French => "Le dossier par défaut a changé. Réactivez l'archivage pour l'utiliser avec le nouveau dossier.",
                    Languages.Spanish => "La carpeta predeterminada ha cambiado. Vuelva a activar el archivado para usarlo con la nueva carpeta.",
                    Languages.Chinese => "默认文件夹已更改。请重新开启归档以用于新文件夹。",
                    Languages.ChineseTrad => "預設資料夾已變更。請重新開啟封存以用於新資料夾。",
                    Languages.German => "Der Standardordner hat sich geändert. Schalten Sie die Archivierung erneut ein, um sie mit dem neuen Ordner zu verwenden.",
                    Languages.Turkish => "Varsayılan klasör değişti. Yeni klasörle kullanmak için arşivlemeyi yeniden açın.",
                    Languages.Georgian => "ნაგულისხმევი საქაღალდე შეიცვალა. ახალ საქაღალდესთან გამოსაყენებლად ხელახლა ჩართეთ დაარქივება.",
                    Languages.Russian => "Папка по умолчанию изменилась. Снова включите архивацию, чтобы использовать её с новой папкой.",
                    Languages.Portuguese => "A pasta predefinida mudou. Volte a ativar o arquivamento para o usar com a nova pasta.",
                    Languages.Brazilian => "A pasta padrão mudou. Ative o arquivamento novamente para usá-lo com a nova pasta.",
                    Languages.Japanese => "既定のフォルダーが変更されました。新しいフォルダーで使用するには、アーカイブを再度オンにしてください。",
                    Languages.Arabic => "تغيّر المجلد الافتراضي. شغّل الأرشفة مرة أخرى لاستخدامها مع المجلد الجديد.",
                    Languages.Italian => "La cartella predefinita è cambiata. Riattiva l'archiviazione per usarla con la nuova cartella.",
                    Languages.Ukrainian => "Типова папка змінилася. Знову ввімкніть архівацію, щоб використовувати її з новою папкою.",
                    Languages.Polish => "Folder domyślny został zmieniony. Włącz ponownie archiwizację, aby używać jej z nowym folderem.",
                    Languages.Danish => "Standardmappen er ændret. Slå arkivering til igen for at bruge den med den nye mappe.",
                    Languages.Hungarian => "Az alapértelmezett mappa megváltozott. Kapcsolja be újra az archiválást az új mappához.",
                    Languages.Dutch => "De standaardmap is gewijzigd. Schakel archiveren opnieuw in om het met de nieuwe map te gebruiken.",
                    Languages.Swedish => "Standardmappen har ändrats. Aktivera arkiveringen igen för att använda den med den nya mappen.",
                    Languages.Czech => "Výchozí složka se změnila. Chcete-li archivaci používat s novou složkou, znovu ji zapněte.",
                    Languages.Norwegian => "Standardmappen er endret. Slå på arkivering igjen for å bruke den med den nye mappen.",
                    Languages.Vietnamese => "Thư mục mặc định đã thay đổi. Hãy bật lại tính năng lưu trữ để dùng với thư mục mới.",
                    Languages.Korean => "기본 폴더가 변경되었습니다. 새 폴더에서 사용하려면 보관을 다시 켜세요.",
                    _ => "The default folder has changed. Turn archiving on again to use it with the new folder."
                };
            }
        }

        /// <summary>
        /// Text for when the required paid edition is not present. The edition name is written
        /// literally in every arm, so renaming the edition means editing each arm by hand. The
        /// discard arm must be changed as well, or other languages keep the old name.
        /// </summary>
        public static string ArchiveReasonLicense
        {
            // Returns a literal without consulting any licence state. Deciding whether this reason
            // applies is left to whoever reads the property.
            get
            {
                // Every arm is a single sentence with the edition name kept in Latin script, even
                // in right-to-left and CJK text. The Portuguese and Brazilian arms are identical.
                return lang switch
                {
                    Languages.French => "L'archivage des anciennes images nécessite Screenpresso Pro.",
                    Languages.Spanish => "El archivado de imágenes antiguas requiere Screenpresso Pro.",
                    Languages.Chinese => "归档旧图像需要 Screenpresso Pro。",
                    Languages.ChineseTrad => "封存舊圖片需要 Screenpresso Pro。",
                    Languages.German => "Das Archivieren alter Bilder erfordert Screenpresso Pro.",
                    Languages.Turkish => "Eski görüntüleri arşivlemek için Screenpresso Pro gerekir.",
                    Languages.Georgian => "ძველი სურათების დაარქივებას სჭირდება Screenpresso Pro.",
                    Languages.Russian => "Для архивации старых изображений нужен Screenpresso Pro.",
                    Languages.Portuguese => "O arquivamento de imagens antigas requer o Screenpresso Pro.",
                    Languages.Brazilian => "O arquivamento de imagens antigas requer o Screenpresso Pro.",
                    Languages.Japanese => "古い画像のアーカイブには Screenpresso Pro が必要です。",
                    Languages.Arabic => "تتطلب أرشفة الصور القديمة Screenpresso Pro.",
                    Languages.Italian => "L'archiviazione delle immagini vecchie richiede Screenpresso Pro.",
                    Languages.Ukrainian => "Для архівації старих зображень потрібен Screenpresso Pro.",
                    Languages.Polish => "Archiwizacja starych obrazów wymaga Screenpresso Pro.",
                    Languages.Danish => "Arkivering af gamle billeder kræver Screenpresso Pro.",
                    Languages.Hungarian => "A régi képek archiválásához Screenpresso Pro szükséges.",
                    Languages.Dutch => "Voor het archiveren van oude afbeeldingen is Screenpresso Pro vereist.",
                    Languages.Swedish => "Arkivering av gamla bilder kräver Screenpresso Pro.",
                    Languages.Czech => "Archivace starých obrázků vyžaduje Screenpresso Pro.",
                    Languages.Norwegian => "Arkivering av gamle bilder krever Screenpresso Pro.",
                    Languages.Vietnamese => "Lưu trữ ảnh cũ yêu cầu Screenpresso Pro.",
                    Languages.Korean => "오래된 이미지 보관에는 Screenpresso Pro가 필요합니다.",
                    _ => "Archiving old images requires Screenpresso Pro."
                };
            }
        }

        /// <summary>
        /// Text for a default folder that lacks its marker file. The file name, with its leading
        /// dot, appears verbatim in every arm and must stay untranslated, because it is the literal
        /// name a user would look for on disk.
        /// </summary>
        public static string ArchiveReasonMarker
        {
            // Like the other getters, it returns a fixed literal chosen from lang at the time of
            // the call and never returns null.
            get
            {
                // Several arms place the file name at the start of the sentence, as in Turkish. A
                // change to the file name must be applied to all arms, including the discard, or
                // some locales will name a file that is never created.
                return lang switch
                {
                    Languages.French => "Le fichier témoin .screenpresso est absent du dossier par défaut. Réactivez l'archivage pour le recréer.",
                    Languages.Spanish => "Falta el archivo marcador .screenpresso en la carpeta predeterminada. Vuelva a activar el archivado para crearlo de nuevo.",
                    Languages.Chinese => "默认文件夹中缺少 .screenpresso 标记文件。请重新开启归档以重新创建它。",
                    Languages.ChineseTrad => "預設資料夾中缺少 .screenpresso 標記檔案。請重新開啟封存以重新建立它。",
                    Languages.German => "Die Markierungsdatei .screenpresso fehlt im Standardordner. Schalten Sie die Archivierung erneut ein, um sie neu zu erstellen.",
                    Languages.Turkish => ".screenpresso işaret dosyası varsayılan klasörde yok. Yeniden oluşturmak için arşivlemeyi yeniden açın.",
                    Languages.Georgian => "ნაგულისხმევ საქაღალდეში აკლია .screenpresso მარკერის ფაილი. მის აღსადგენად ხელახლა ჩართეთ დაარქივება.",
                    Languages.Russian => "В папке по умолчанию нет файла-метки .screenpresso. Снова включите архивацию, чтобы создать его.",
                    Languages.Portuguese => "O ficheiro marcador .screenpresso não existe na pasta predefinida. Volte a ativar o arquivamento para o recriar.",
                    Languages.Brazilian => "O arquivo marcador .screenpresso não está na pasta padrão. Ative o arquivamento novamente para recriá-lo.",
                    Languages.Japanese => "既定のフォルダーにマーカー ファイル .screenpresso がありません。再作成するにはアーカイブを再度オンにしてください。",
                    Languages.Arabic => "ملف العلامة .screenpresso غير موجود في المجلد الافتراضي. شغّل الأرشفة مرة أخرى لإعادة إنشائه.",
                    Languages.Italian => "Nella cartella predefinita manca il file marcatore .screenpresso. Riattiva l'archiviazione per ricrearlo.",
                    Languages.Ukrainian => "У типовій папці немає файлу-позначки .screenpresso. Знову ввімкніть архівацію, щоб створити його.",
                    Languages.Polish => "W folderze domyślnym brakuje pliku znacznika .screenpresso. Włącz ponownie archiwizację, aby go odtworzyć.",
                    Languages.Danish => "Markørfilen .screenpresso mangler i standardmappen. Slå arkivering til igen for at genoprette den.",
                    Languages.Hungarian => "Az alapértelmezett mappából hiányzik a .screenpresso jelölőfájl. Az újbóli létrehozáshoz kapcsolja be újra az archiválást.",
                    Languages.Dutch => "Het markeringsbestand .screenpresso ontbreekt in de standaardmap. Schakel archiveren opnieuw in om het opnieuw te maken.",
                    Languages.Swedish => "Markörfilen .screenpresso saknas i standardmappen. Aktivera arkiveringen igen för att återskapa den.",
                    Languages.Czech => "Ve výchozí složce chybí soubor značky .screenpresso. Chcete-li jej znovu vytvořit, zapněte archivaci znovu.",
                    Languages.Norwegian => "Markørfilen .screenpresso mangler i standardmappen. Slå på arkivering igjen for å gjenopprette den.",
                    Languages.Vietnamese => "Thư mục mặc định thiếu tệp đánh dấu .screenpresso. Hãy bật lại tính năng lưu trữ để tạo lại tệp.",
                    Languages.Korean => "기본 폴더에 .screenpresso 표시 파일이 없습니다. 다시 만들려면 보관을 다시 켜세요.",
                    _ => "The .screenpresso marker file is missing from the default folder. Turn archiving on again to recreate it."
                };
            }
        }
    }
}
