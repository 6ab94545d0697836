namespace QuateTia.Screenpresso {
    public static partial class Resources2 {
        public static string AutoRenameReNumbering {
            get {
                switch (lang) {
                    case Languages.Spanish: return "Renombrar automáticamente (renumeración)";
                    case Languages.Chinese: return "自动重命名（重新编号）";
                    case Languages.ChineseTrad: return "自動重命名 (重新編號)";
                    case Languages.German: return "Automatisch umbenennen (Nummerierung)";
                    case Languages.Turkish: return "Otomatik ad değişikliği (numaralandırma)";
                    case Languages.Georgian: return "სახელის ავტომატურად შეცვლა (გადანომრვა)";
                    case Languages.Russian: return "Автопереименовать (автоперенумеровать)";
                    case Languages.Portuguese: return "Renomear automaticamente (renumeração)";
                    case Languages.Brazilian: return "Renomear automaticamente (renumeração)";
                    case Languages.Japanese: return "名前の自動変更";
                    case Languages.Arabic: return "(اعادة تسمية تلقائية ( اعادة الترقيم";
                    case Languages.Italian: return "Rinomina automaticamente (ri-numerazione)";
                    case Languages.Ukrainian: return "Авто-перейменувати (перенумерація)";
                    case Languages.Polish: return "Automatycznie zmień nazwę (re-numeruj)";
                    case Languages.Danish: return "Autoomdøb (nummerering)";
                    case Languages.Hungarian: return "Automatikus átnevezés (újraszámozás)";
                    case Languages.Dutch: return "Automatisch hernoemen (nummering wordt gewijzigd)";
                    case Languages.Swedish: return "Döp om automatiskt (numrera om)";
                    case Languages.Czech: return "Automaticky přejmenovat (přečíslování)";
                    case Languages.Norwegian: return "Gi nytt navn automatisk (re-nummerering)";
                    case Languages.Vietnamese: return "Tự động đổi tên (đánh số lại)";
                    case Languages.Korean: return "자동 이름 바꾸기(번호 다시 매기기)";
                    case Languages.French: return "Renommage automatique (renumérotation)";
                    default: return "Auto-rename (re-numbering)";
                }
            }
        }
        
        public static string DeleteAll {
            get {
                switch (lang) {
                    case Languages.Spanish: return "Borrar todo";
                    case Languages.Chinese: return "全部删除";
                    case Languages.ChineseTrad: return "全部刪除";
                    case Languages.German: return "Alles löschen";
                    case Languages.Turkish: return "Tümünü sil";
                    case Languages.Georgian: return "ყველა სურათის წაშლა";
                    case Languages.Russian: return "Удалить всё";
                    case Languages.Portuguese: return "Apagar tudo";
                    case Languages.Brazilian: return "Excluir tudo";
                    case Languages.Japanese: return "すべて削除";
                    case Languages.Arabic: return "حذف الكل";
                    case Languages.Italian: return "Cancella tutto";
                    case Languages.Ukrainian: return "Видалити все";
                    case Languages.Polish: return "Usuń wszystkie";
                    case Languages.Danish: return "Slet alle";
                    case Languages.Hungarian: return "Mindet töröl";
                    case Languages.Dutch: return "Alles wissen";
                    case Languages.Swedish: return "Radera allt";
                    case Languages.Czech: return "Smazat vše";
                    case Languages.Norwegian: return "Slett alt";
                    case Languages.Vietnamese: return "Xóa tất cả";
                    case Languages.Korean: return "모두 삭제";
                    case Languages.French: return "Tout supprimer";
                    default: return "Delete all";
                }
            }
        }
        
        public static string Close {
            get {
                switch (lang) {
                    case Languages.Spanish: return "Ce&rrar";
                    case Languages.Chinese: return "关闭(&C)";
                    case Languages.ChineseTrad: return "關閉(&C)";
                    case Languages.German: return "Sc&hließen";
                    case Languages.Turkish: return "&Kapat";
                    case Languages.Georgian: return "&დახურვა";
                    case Languages.Russian: return "&Закрыть";
                    case Languages.Portuguese: return "&Fechar";
                    case Languages.Brazilian: return "&Fechar";
                    case Languages.Japanese: return "閉じる";
                    case Languages.Arabic: return "&اغلاق";
                    case Languages.Italian: return "C&hiudi";
                    case Languages.Ukrainian: return "&Закрити";
                    case Languages.Polish: return "Zam&knij";
                    case Languages.Danish: return "Lu&k";
                    case Languages.Hungarian: return "&Bezár";
                    case Languages.Dutch: return "Sl&uiten";
                    case Languages.Swedish: return "Stän&g";
                    case Languages.Czech: return "&Zavřít";
                    case Languages.Norwegian: return "Lu&kk";
                    case Languages.Vietnamese: return "Đóng (&O)";
                    case Languages.Korean: return "닫기(&O)";
                    case Languages.French: return "&Fermer";
                    default: return "Cl&ose";
                }
            }
        }
        
        public static string SendTheSelectedImageToTwitpic {
            get {
                switch (lang) {
                    case Languages.Spanish: return "Enviar la imagen seleccionada a Twitpic!";
                    case Languages.Chinese: return "将所选图片发送到Twitpic";
                    case Languages.ChineseTrad: return "將選擇的圖片傳送到Twitpic";
                    case Languages.German: return "Ausgewähltes Bild an Twitpic senden!";
                    case Languages.Turkish: return "Seçili görüntüyü Twitpic'e gönder!";
                    case Languages.Georgian: return "მონიშნული სურათის Twitpic-ზე გაგზავნა";
                    case Languages.Russian: return "Отправить выбранное изображение в Twitpic!";
                    case Languages.Portuguese: return "Enviar a imagem seleccionada para o Twitpic";
                    case Languages.Brazilian: return "Enviar a imagem selecionada para o Twitpic";
                    case Languages.Japanese: return "選択した画像をTwitpicに送る！";
                    case Languages.Arabic: return "!Twitpic ارسل الصورة المحددة الى";
                    case Languages.Italian: return "Invia l'immagine selezionata a Twitpic";
                    case Languages.Ukrainian: return "Надіслати вибрані зображення у Twitpic!";
                    case Languages.Polish: return "Wyślij wybrane obrazy na Twitpic!";
                    case Languages.Danish: return "Send valgte billede til Twitpic!";
                    case Languages.Hungarian: return "Kiválasztott kép elküldése a Twitpicre!";
                    case Languages.Dutch: return "Geselecteerde beeld naar Twitpic sturen !";
                    case Languages.Swedish: return "Skicka den valda bilden till Twitpic!";
                    case Languages.Czech: return "Odeslat vybraný obrázek na Twitpic!";
                    case Languages.Norwegian: return "Send det valgte bildet til Twitpic!";
                    case Languages.Vietnamese: return "Gửi ảnh đã chọn lên Twitpic!";
                    case Languages.Korean: return "선택한 이미지를 Twitpic으로 보내세요!";
                    case Languages.French: return "Envoi l'image sélectionnée vers Twitpic!";
                    default: return "Send the selected image to Twitpic!";
                }
            }
        }
        
        public static string Workspace0 {
            get {
                switch (lang) {
                    case Languages.Spanish: return "Espacio de trabajo de {0}";
                    case Languages.Chinese: return "{0}工作区";
                    case Languages.ChineseTrad: return "{0}工作區";
                    case Languages.German: return "Arbeitsbereich von {0}";
                    case Languages.Turkish: return "{0} çalışma alanı";
                    case Languages.Georgian: return "{0}-ს სამუშაო სივრცე";
                    case Languages.Russian: return "Рабочая область {0}";
                    case Languages.Portuguese: return "Área de trabalho {0}";
                    case Languages.Brazilian: return "{0} espaço de trabalho";
                    case Languages.Japanese: return "ワークスペース {0}";
                    case Languages.Arabic: return "{0} مكان العمل";
                    case Languages.Italian: return "Area di lavoro {0}";
                    case Languages.Ukrainian: return "Робочий простір {0}";
                    case Languages.Polish: return "{0} obszar roboczy";
                    case Languages.Danish: return "{0} arbejdsområde";
                    case Languages.Hungarian: return "{0} munkaterület";
                    case Languages.Dutch: return "Werkruimte van {0}";
                    case Languages.Swedish: return "{0} Arbetsyta";
                    case Languages.Czech: return "pracovní prostor {0}";
                    case Languages.Norwegian: return "{0} arbeidsområde";
                    case Languages.Vietnamese: return "Không gian làm việc {0}";
                    case Languages.Korean: return "{0} 작업 공간";
                    case Languages.French: return "Espace de travail de {0}";
                    default: return "{0} workspace";
                }
            }
        }
        
        public static string Save {
            get {
                switch (lang) {
                    case Languages.Spanish: return "&Guardar...";
                    case Languages.Chinese: return "保存(&S)...";
                    case Languages.ChineseTrad: return "儲存(&S)";
                    case Languages.German: return "&Speichern...";
                    case Languages.Turkish: return "&Kaydet...";
                    case Languages.Georgian: return "&შენახვა";
                    case Languages.Russian: return "Сохранить...";
                    case Languages.Portuguese: return "&Gravar...";
                    case Languages.Brazilian: return "&Salvar...";
                    case Languages.Japanese: return "保存...";
                    case Languages.Arabic: return "&...حفظ";
                    case Languages.Italian: return "&Salva...";
                    case Languages.Ukrainian: return "З&берегти...";
                    case Languages.Polish: return "&Zapisz...";
                    case Languages.Danish: return "&Gem...";
                    case Languages.Hungarian: return "M&entés...";
                    case Languages.Dutch: return "&Opslaan...";
                    case Languages.Swedish: return "&Spara...";
                    case Languages.Czech: return "&Uložit...";
                    case Languages.Norwegian: return "&Lagre...";
                    case Languages.Vietnamese: return "Lưu (&S)...";
                    case Languages.Korean: return "저장(&S)...";
                    case Languages.French: return "Enregi&strer...";
                    default: return "&Save...";
                }
            }
        }
        
        public static string OpenTheBuiltInEditor {
            get {
                switch (lang) {
                    case Languages.Spanish: return "Abrir el editor interno";
                    case Languages.Chinese: return "打开内建编辑器";
                    case Languages.ChineseTrad: return "開啟內建編輯器";
                    case Languages.German: return "Integrierten Editor öffnen";
                    case Languages.Turkish: return "Dahili düzenleyiciyi aç";
                    case Languages.Georgian: return "ჩაშენებული რედაქტორის გახსნა";
                    case Languages.Russian: return "Открыть встроенный редактор";
                    case Languages.Portuguese: return "Abrir editor";
                    case Languages.Brazilian: return "Abrir editor interno";
                    case Languages.Japanese: return "内蔵エディターを開く";
                    case Languages.Arabic: return "فتح محرر مدمج";
                    case Languages.Italian: return "Apri con l'editor interno";
                    case Languages.Ukrainian: return "Відкрити вбудований редактор";
                    case Languages.Polish: return "Otwórz wbudowany edytor";
                    case Languages.Danish: return "Åben redigeringsvinduet";
                    case Languages.Hungarian: return "Beépített szerkesztő megnyitása";
                    case Languages.Dutch: return "Ingebouwde tekstbewerking openen";
                    case Languages.Swedish: return "Öppna den inbyggda redigeraren";
                    case Languages.Czech: return "Otevřít interní editor";
                    case Languages.Norwegian: return "Åpne den innebygde redigereren";
                    case Languages.Vietnamese: return "Mở trình chỉnh sửa tích hợp";
                    case Languages.Korean: return "내장 편집기 열기";
                    case Languages.French: return "Ouvre l'éditeur interne";
                    default: return "Open the built-in editor";
                }
            }
        }
        
        public static string CloseThisWindow {
            get {
                switch (lang) {
                    case Languages.Spanish: return "Cerrar esta ventana";
                    case Languages.Chinese: return "关闭此窗口";
                    case Languages.ChineseTrad: return "關閉此視窗";
                    case Languages.German: return "Dieses Fenster schließen";
                    case Languages.Turkish: return "Bu pencereyi kapat";
                    case Languages.Georgian: return "ფანჯრის დახურვა";
                    case Languages.Russian: return "Закрыть это окно";
                    case Languages.Portuguese: return "Fechar esta janela";
                    case Languages.Brazilian: return "Fechar esta janela";
                    case Languages.Japanese: return "ウィンドウを閉じる";
                    case Languages.Arabic: return "اغلاق هذه النافذة";
                    case Languages.Italian: return "Chiudi questa finestra";
                    case Languages.Ukrainian: return "Закрити це вікно";
                    case Languages.Polish: return "Zamknij to okno";
                    case Languages.Danish: return "Luk dette vindue";
                    case Languages.Hungarian: return "Ablak bezárása";
                    case Languages.Dutch: return "Sluit dit scherm";
                    case Languages.Swedish: return "Stäng detta fönster";
                    case Languages.Czech: return "Zavřít toto okno";
                    case Languages.Norwegian: return "Lukk dette vinduet";
                    case Languages.Vietnamese: return "Đóng cửa sổ này";
                    case Languages.Korean: return "이 창 닫기";
                    case Languages.French: return "Ferme cette fenêtre";
                    default: return "Close this window";
                }
            }
        }
        
        public static string ConfirmRemovalOfThe0SelectedFiles {
            get {
                switch (lang) {
                    case Languages.Spanish: return "¿Quiere borrar los {0} archivos seleccionados?";
                    case Languages.Chinese: return "确定永久删除所选文件？";
                    case Languages.ChineseTrad: return "是否永久刪除選擇的檔案?";
                    case Languages.German: return "Wollen Sie die {0} ausgewählte(n) Datei(en) löschen?";
                    case Languages.Turkish: return "Seçili dosyaların {0} silinmesini onaylıyor musunuz ?";
                    case Languages.Georgian: return "ნამდვილად გსურთ, მონიშნული ფაილების წაშლა?";
                    case Languages.Russian: return "Подтверждаете безвозвратное удаление выбранных файлов?";
                    case Languages.Portuguese: return "Confirma que quer eliminar os {0} ficheiros seleccionados?";
                    case Languages.Brazilian: return "Deseja realmente excluir os {0} arquivos selecionados?";
                    case Languages.Japanese: return "選択したファイルを完全に削除しますか？";
                    case Languages.Arabic: return "اكد حذف دائم من الملفات المحددة؟";
                    case Languages.Italian: return "Confermi la cancellazione dei {0} file selezionati?";
                    case Languages.Ukrainian: return "Чи підтверджуєте Ви безповоротне видалення вибраних файлів?";
                    case Languages.Polish: return "Czy chcesz usunąć wybrane pliki?";
                    case Languages.Danish: return "Vil du slette valgte {0} filer?";
                    case Languages.Hungarian: return "Megerősíted a kiválasztott fájlok végleges törlését?";
                    case Languages.Dutch: return "Bevestig het verwijderen van de {0} geselecteerde bestanden?";
                    case Languages.Swedish: return "Bekräfta radering av valda {0} filer?";
                    case Languages.Czech: return "Potvrdit smazaní vybraných souborů?";
                    case Languages.Norwegian: return "Bekreft sletting av {0} valgte filer?";
                    case Languages.Vietnamese: return "Bạn có chắc muốn xóa {0} tệp đã chọn không?";
                    case Languages.Korean: return "선택한 파일 {0}개를 삭제하시겠습니까?";
                    case Languages.French: return "Voulez-vous supprimer le(s) {0} fichier(s) sélectionné(s) ?";
                    default: return "Confirm deletion of the {0} selected files?";
                }
            }
        }
        
        public static string ConfirmRemovalOfAllFiles {
            get {
                switch (lang) {
                    case Languages.Spanish: return "¿Quiere borrar todos los archivos?";
                    case Languages.Chinese: return "确定永久删除全部文件？";
                    case Languages.ChineseTrad: return "確定永久刪除全部檔案？";
                    case Languages.German: return "Wollen Sie alle Dateien löschen?";
                    case Languages.Turkish: return "Tüm dosyaların silinmesini onaylıyor musunuz ?";
                    case Languages.Georgian: return "ნამდვილად გსურთ, ყველა ფაილის წაშლა?";
                    case Languages.Russian: return "Подтверждаете безвозвратное удаление всех файлов?";
                    case Languages.Portuguese: return "Confirma a eliminação de todos os ficheiros?";
                    case Languages.Brazilian: return "Confirmar exclusão de todos os arquivos?";
                    case Languages.Japanese: return "全てのファイルを削除しますか？";
                    case Languages.Arabic: return "اكد حذف دائم لكل الملفات؟";
                    case Languages.Italian: return "Confermi la cancellazione di tutti i file?";
                    case Languages.Ukrainian: return "Чи підтверджуєте Ви безповоротне видалення всіх файлів?";
                    case Languages.Polish: return "Czy chcesz usunąć wszystkie pliki?";
                    case Languages.Danish: return "Vil du slette alle filer ?";
                    case Languages.Hungarian: return "Megerősíted az összes fájl végleges törlését ?";
                    case Languages.Dutch: return "Bevestig het verwijderen van alle bestanden ?";
                    case Languages.Swedish: return "Bekräfta radering av alla filer?";
                    case Languages.Czech: return "Potvrdit smazání všech souborů?";
                    case Languages.Norwegian: return "Bekreft sletting av alle filer?";
                    case Languages.Vietnamese: return "Bạn có chắc muốn xóa tất cả tệp không?";
                    case Languages.Korean: return "모든 파일을 삭제하시겠습니까?";
                    case Languages.French: return "Voulez-vous supprimer tous les fichiers ?";
                    default: return "Confirm deletion of all files?";
                }
            }
        }
        
        public static string File0NotFound {
            get {
                switch (lang) {
                    case Languages.Spanish: return "Archivo {0} no encontrado";
                    case Languages.Chinese: return "没有找到文件{0}";
                    case Languages.ChineseTrad: return "没有找到檔案{0}";
                    case Languages.German: return "Datei {0} nicht gefunden";
                    case Languages.Turkish: return "{0} dosyası bulunamadı";
                    case Languages.Georgian: return "ფაილი {0} არ მოიძებნა";
                    case Languages.Russian: return "Файл {0} не найден";
                    case Languages.Portuguese: return "O ficheiro {0} não foi encontrado";
                    case Languages.Brazilian: return "Arquivo {0} não encontrado";
                    case Languages.Japanese: return "ファイル{0}が見つかりません";
                    case Languages.Arabic: return "ملف {0} غير موجود";
                    case Languages.Italian: return "Il file {0} non è stato trovato";
                    case Languages.Ukrainian: return "Файл {0} не знайдено";
                    case Languages.Polish: return "Nie znaleziono pliku {0}.";
                    case Languages.Danish: return "Filen {0} ikke fundet";
                    case Languages.Hungarian: return "{0} fájl nem található";
                    case Languages.Dutch: return "Bestand {0} niet gevonden";
                    case Languages.Swedish: return "Fil {0} hittades inte";
                    case Languages.Czech: return "Soubor {0} nenalezen";
                    case Languages.Norwegian: return "Fil {0} ikke funnet";
                    case Languages.Vietnamese: return "Không tìm thấy tệp {0}";
                    case Languages.Korean: return "{0} 파일을 찾을 수 없습니다";
                    case Languages.French: return "Fichier {0} non trouvé";
                    default: return "File {0} not found";
                }
            }
        }
    }
}
