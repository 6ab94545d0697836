/*
 * Supplies localized interface text. Each static property picks one fixed string by switching on
 * `lang` every time it is read, so the result follows whatever `lang` holds at that moment and
 * nothing is cached. The properties share no state besides `lang` and need no call order. Every
 * switch ends in a default branch returning the English wording, so a `Languages` value without
 * its own case still gets text and no getter returns null. Some strings carry '&' markers and "\n"
 * breaks, which callers receive unchanged inside the string.
 */
using System;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Text for an invalid file type, with no trailing colon or period, so it can be shown on
        /// its own as a complete message.
        /// </summary>
        public static string InvalidFileType
        {
            get
            {
                // `lang` is switched on at every read, so a language change applies on the next
                // access. Example: when `lang` is Languages.German this returns "Ungültiger
                // Dateityp"; when it is a value with no case below, execution reaches default and
                // returns "Invalid file type".
                switch (lang)
                {
                    case Languages.Spanish: return "Tipo de archivo incorrecto";
                    case Languages.Chinese: return "文件类型无效";
                    case Languages.ChineseTrad: return "檔案類型無效";
                    case Languages.German: return "Ungültiger Dateityp";
                    case Languages.Turkish: return "Geçersiz dosya türü";
                    case Languages.Georgian: return "ფაილის სახეობა არასწორია";
                    case Languages.Russian: return "Неверный тип файла";
                    case Languages.Portuguese: return "Tipo de ficheiro inválido";
                    case Languages.Brazilian: return "Tipo de arquivo inválido";
                    case Languages.Japanese: return "ファイルの種類が無効です";
                    case Languages.Arabic: return "نوع الملف باطل";
                    case Languages.Italian: return "Tipo di file invalido";
                    case Languages.Ukrainian: return "Хибний тип файла";
                    case Languages.Polish: return "Nieporawny format pliku";
                    // Danish and Norwegian return identical text, but each keeps its own case.
                    // Without the case that language would fall through to default and get the
                    // English wording.
                    case Languages.Danish: return "Ugyldig filtype";
                    case Languages.Hungarian: return "Érvénytelen fájltípus";
                    case Languages.Dutch: return "Ongeldig bestands type";
                    case Languages.Swedish: return "Ogiltig filtyp";
                    case Languages.Czech: return "Neplatný druh souboru";
                    case Languages.Vietnamese: return "Loại tệp không hợp lệ";
                    case Languages.Norwegian: return "Ugyldig filtype";
                    case Languages.Korean: return "유효하지 않은 파일 형식";
                    case Languages.French: return "Type de fichier invalide";
                    default: return "Invalid file type";
                }
            }
        }

        /// <summary>
        /// Label text for a URL field. Most cases, including the English default, end in a colon so
        /// the text can sit before an input or value.
        /// </summary>
        public static string Url
        {
            get
            {
                // Many cases return exactly "URL:", the same as default. Deleting one of those
                // cases would leave its output unchanged. Only the entries with different text,
                // such as French and the translated words, change the result.
                switch (lang)
                {
                    case Languages.Spanish: return "URL:";
                    case Languages.Chinese: return "URL:";
                    case Languages.ChineseTrad: return "URL:";
                    case Languages.German: return "URL:";
                    case Languages.Turkish: return "URL:";
                    // Unlike most entries here, the Georgian string has no trailing colon, so its
                    // label reads differently from the others.
                    case Languages.Georgian: return "ბმული"; // Georgian
                    case Languages.Russian: return "Ссылка:";
                    case Languages.Portuguese: return "URL:";
                    case Languages.Brazilian: return "URL:";
                    case Languages.Japanese: return "URL:";
                    case Languages.Arabic: return "رابط :";
                    case Languages.Italian: return "URL:";
                    case Languages.Ukrainian: return "Посилання:"; // Ukrainian
                    case Languages.Polish: return "URL:";
                    case Languages.Danish: return "URL:";
                    case Languages.Hungarian: return "URL:";
                    case Languages.Dutch: return "URL:";
                    case Languages.Swedish: return "URL:";
                    case Languages.Czech: return "URL:";
                    case Languages.Vietnamese: return "URL:";
                    case Languages.Norwegian: return "URL:";
                    case Languages.Korean: return "URL:";
                    // French puts a space before the colon, "URL :", following French typographic
                    // convention. That is why this case cannot be dropped in favour of the default
                    // "URL:".
                    case Languages.French: return "URL :";
                    default: // English
                        return "URL:";
                }
            }
        }

        /// <summary>
        /// Message that reports success and warns that a file holds an activation key. In most
        /// languages a "\n" splits it into a first line stating success and a second line with the
        /// warning. A caller that displays the string as multi-line text shows two lines.
        /// </summary>
        public static string OperationSuccededPleaseNoticeTheFileContainsYourActivationKey
        {
            get
            {
                switch (lang)
                {
                    // Each case returns a compile-time constant, so repeated reads with the same
                    // `lang` yield equal strings and allocate no new text.
                    case Languages.Spanish: return "Operación finalizada con éxito.\nPor favor tome en cuenta que el archivo contiene su clave de activación.";
                    case Languages.Chinese: return "操作成功.\n请留意此文件中含有你的激活码.";
                    case Languages.ChineseTrad: return "操作成功.\n請留意此檔案中含有你的激活碼.";
                    case Languages.German: return "Vorgang erfolgreich.\nBitte beachten Sie, dass die Datei Ihren Aktivierungs-Schlüssel enthält.";
                    case Languages.Turkish: return "İşlem başarılı.\nDosyanın, etkinleştirme anahtarınızı içerdiğini unutmayınız.";
                    case Languages.Georgian: return "ოპერაცია დასრულდა.\nგაითვალისწინეთ, ფაილი შეიცავს თქვენს აქტივაციის კოდს.";
                    case Languages.Russian: return "Операция выполнена успешно.\nПожалуйста, обратите внимание, что файл содержит Ваш ключ активации."; // Russian
                    // The Portuguese entry has no "\n", so both sentences stay on one line, unlike
                    // most other languages.
                    case Languages.Portuguese: return "Operação bem sucedida. Por favor note que o ficheiro contém a sua chave de utilização.";
                    case Languages.Brazilian: return "Operação bem sucedida.\nPor favor, note que o arquivo contém sua chave de ativação.";
                    case Languages.Japanese: return "処理が完了しました！\nファイルにはライセンスコードもあります。";
                    case Languages.Arabic: return "رجاء لاحظ الملف يحتوي مفتاح تنشيطك \n نجاح العملية";
                    case Languages.Italian: return "Operazione completata.\nNota che il file contiene la tua chiave di attivazione.";
                    case Languages.Ukrainian: return "Операцію вдало завершено.\nБудь ласка, зверніть увагу, що файл містить Ваш ключ активації."; // Ukrainian
                    case Languages.Polish: return "Operacja zakończona sukcesem.\nProszę zauważyć, że plik zawiera twój klucz aktywacyjny.";
                    case Languages.Danish: return "Handling gennemført.\nBemærk at filen indeholder din licensnøgle.";
                    case Languages.Hungarian: return "Művelet sikeresen befejeződött.\nJó tudni, hogy a fájl tartalmazza az aktivációs kulcsodat.";
                    case Languages.Dutch: return "Operatie geslaagd.\nLet op: het bestand bevat uw activeringscode.";
                    case Languages.Swedish: return "Handlingen lyckades.\nVänligen notera att filen innehåller din aktiveringsnyckel.";
                    case Languages.Czech: return "Operace proběhla úspěšně.\nVezměte na vědomí, že soubor obsahuje váš aktivační klíč.";
                    case Languages.Vietnamese: return "Thao tác thành công.\nLưu ý rằng tệp chứa khóa kích hoạt của bạn.";
                    case Languages.Norwegian: return "Handlingen vellykkes.\nVær oppmerksom på at filen inneholder aktiveringsnøkkelen din.";
                    case Languages.Korean: return "작업을 완료했습니다.\n파일에 활성화 키가 포함되어 있습니다.";
                    case Languages.French: return "L'opération a réussi.\nVeuillez noter que le fichier contient votre clé d'activation.";
                    default: return "Operation succeded.\nPlease notice the file contains your activation key."; // English
                }
            }
        }

        /// <summary>
        /// Label for choosing an audio source, ending with a colon like the other field labels in
        /// this class.
        /// </summary>
        public static string AudioSource
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Fuente de Audio:";
                    case Languages.Chinese: return "音频来源:";
                    // Several entries, such as Traditional Chinese, Portuguese, Arabic and French,
                    // put a space before the colon. Other entries do not, so the spacing differs
                    // by language.
                    case Languages.ChineseTrad: return "音頻來源 :";
                    case Languages.German: return "Audioquelle:";
                    case Languages.Turkish: return "Ses kaynağı:";
                    case Languages.Georgian: return "ხმის წყარო:";
                    case Languages.Russian: return "Источник звука:";
                    case Languages.Portuguese: return "Fonte de áudio :";
                    case Languages.Brazilian: return "Fonte de áudio:";
                    case Languages.Japanese: return "元のオーディオ:";
                    case Languages.Arabic: return "مصدر الصوت :";
                    case Languages.Italian: return "Sorgente audio:";
                    case Languages.Ukrainian: return "Джерело звуку:";
                    case Languages.Polish: return "Ścieżka audio:";
                    case Languages.Danish: return "Lydkilde:";
                    case Languages.Hungarian: return "Hangforrás:";
                    case Languages.Dutch: return "Audio bron:";
                    case Languages.Swedish: return "Ljudkälla:";
                    case Languages.Czech: return "Zdroj zvuku:";
                    case Languages.Vietnamese: return "Nguồn âm thanh:";
                    case Languages.Norwegian: return "Lydkilde:";
                    case Languages.Korean: return "오디오 소스:";
                    case Languages.French: return "Source audio :";
                    default: return "Audio source:";
                }
            }
        }

        /// <summary>
        /// Label text for the output file name. In most languages a '&amp;' precedes one letter. A
        /// Windows Forms label or menu that treats '&amp;' as an access-key marker hides the
        /// '&amp;', underlines the next letter and binds Alt plus that letter. Example: "Output
        /// file &amp;name:" shows "Output file name:" with n as the key.
        /// </summary>
        public static string OutputFileName
        {
            get
            {
                switch (lang)
                {
                    // Spanish, Russian, Portuguese, Brazilian, Italian, Ukrainian, Polish, Czech
                    // and French place '&' on the first letter. Their access key is therefore the
                    // first character of the label.
                    case Languages.Spanish: return "&Nombre del archivo de salida:"; // Spanish
                    case Languages.Chinese: return "输出文件的名称:";
                    case Languages.ChineseTrad: return "輸出檔案的名稱:";
                    case Languages.German: return "Ausgabe Datei&name:";
                    case Languages.Turkish: return "Çıktı dosyası &adı:";
                    case Languages.Georgian: return "გამომავალი ფაილის სახელი";
                    case Languages.Russian: return "&Имя результирующего файла:"; // Russian
                    case Languages.Portuguese: return "&Nome do ficheiro de saída:";
                    case Languages.Brazilian: return "&Nome do arquivo de saída:";
                    // The Chinese, Traditional Chinese, Georgian, Japanese and Arabic strings
                    // contain no '&'. Under that convention they bind no access key and display
                    // exactly as written.
                    case Languages.Japanese: return "出力ファイル名：";
                    case Languages.Arabic: return "اسم ملف الناتج:";
                    case Languages.Italian: return "&Nome del file da creare:";
                    case Languages.Ukrainian: return "&Назва кінцевого файла:"; // Ukrainian
                    case Languages.Polish: return "&Nazwa pliku wyjściowego:";
                    case Languages.Danish: return "Output fil&navn:";
                    case Languages.Hungarian: return "Kimeneti fájl&név:";
                    case Languages.Dutch: return "Output bestands &naam:";
                    case Languages.Swedish: return "&Utdatafil och namn:";
                    case Languages.Czech: return "&Jméno výstupního souboru:";
                    case Languages.Vietnamese: return "Tê&n tệp đầu ra:";
                    case Languages.Norwegian: return "Utdata fil&navn:";
                    // Korean and Vietnamese append the key in parentheses, "(&N)" and "(&n)". This
                    // keeps a Latin key letter next to non-Latin text, so the access key resembles
                    // the English one.
                    case Languages.Korean: return "출력 파일 이름(&N):";
                    case Languages.French: return "&Nom du fichier de sortie :";
                    default: return "Output file &name:";
                }
            }
        }

        /// <summary>
        /// Label for the output file type. The English default uses 'y' as its key ("t&amp;ype"),
        /// so it does not clash with 'n' in the file-name label when both appear on the same form.
        /// </summary>
        public static string OutputFileType
        {
            get
            {
                // If two labels on one form mark the same letter, the shared key no longer picks a
                // single control. Each language therefore has to be checked against its own
                // OutputFileName string.
                switch (lang)
                {
                    case Languages.Spanish: return "T&ipo del archivo de salida:";
                    case Languages.Chinese: return "输出文件的类型:";
                    case Languages.ChineseTrad: return "輸出檔案的類型:";
                    case Languages.German: return "Ausgabe Dateit&yp:";
                    case Languages.Turkish: return "Çıktı dosyası &türü:";
                    case Languages.Georgian: return "გამომავალი ფაილის სახეობა";
                    case Languages.Russian: return "&Тип результирующего файла:";
                    // The Portuguese entry has no '&', so unlike the Brazilian one it binds no key
                    // here.
                    case Languages.Portuguese: return "Tipo do ficheiro de saída:";
                    case Languages.Brazilian: return "T&ipo de arquivo de saída:";
                    case Languages.Japanese: return "出力ファイルの種類：";
                    case Languages.Arabic: return "نو&ع ملف الناتج :";
                    case Languages.Italian: return "T&ipo di file da creare:";
                    case Languages.Ukrainian: return "&Тип кінцевого файла:";
                    case Languages.Polish: return "&Typ pliku wyjściowego:";
                    case Languages.Danish: return "Output filt&ype:";
                    case Languages.Hungarian: return "Kimeneti fájlt&ípus:";
                    case Languages.Dutch: return "Output Bestands t&ype:";
                    case Languages.Swedish: return "&Utdatafil filtyp:";
                    case Languages.Czech: return "&Druh výstupního souboru:";
                    // Vietnamese and Korean again add "(&Y)" after the text, matching the English
                    // key letter rather than a letter in their own words.
                    case Languages.Vietnamese: return "Loại tệp đầu ra (&Y):";
                    case Languages.Norwegian: return "Utdata filt&ype:";
                    case Languages.Korean: return "출력 파일 형식(&Y):";
                    case Languages.French: return "T&ype du fichier de sortie :";
                    default: return "Output file t&ype:";
                }
            }
        }

        /// <summary>
        /// Text with no '&amp;', no colon and no line break, so it displays exactly as returned in
        /// every language.
        /// </summary>
        public static string ShowAllProperties
        {
            get
            {
                // As elsewhere, any `lang` value without a case gets the English "Show all
                // properties" from default.
                switch (lang)
                {
                    case Languages.Spanish: return "Mostrar todas las propiedades";
                    case Languages.Chinese: return "显示所有功能";
                    case Languages.ChineseTrad: return "顯示所有功能";
                    case Languages.German: return "Alle Eigenschaften anzeigen";
                    case Languages.Turkish: return "Tüm özellikleri göster";
                    case Languages.Georgian: return "ყველა თვისების ნახვა";
                    case Languages.Russian: return "Показать все свойства";
                    case Languages.Portuguese: return "Mostrar todas as propriedades";
                    case Languages.Brazilian: return "Exibir todas as propriedades";
                    case Languages.Japanese: return "すべてのプロパティを表示";
                    case Languages.Arabic: return "اظهار كافة الخصائص";
                    case Languages.Italian: return "Mostra tutte le proprietà";
                    case Languages.Ukrainian: return "Показати всі властивості";
                    case Languages.Polish: return "Pokaż wszystkie właściwości";
                    case Languages.Danish: return "Vis alle egenskaber";
                    case Languages.Hungarian: return "Minden tulajdonság megjelenítése";
                    case Languages.Dutch: return "Toon alle eigenschappen";
                    case Languages.Swedish: return "Visa alla egenskaper";
                    case Languages.Czech: return "Zobrazit všechny vlastnosti";
                    case Languages.Vietnamese: return "Hiển thị tất cả thuộc tính";
                    case Languages.Norwegian: return "Vis alle egenskaper";
                    case Languages.Korean: return "모든 속성 표시";
                    case Languages.French: return "Afficher toutes les propriétés";
                    default: return "Show all properties";
                }
            }
        }

        /// <summary>
        /// Label for a file list. Most entries mark the first letter with '&amp;' and end with a
        /// colon.
        /// </summary>
        public static string Files
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Archivos :"; // Spanish
                    case Languages.Chinese: return "文件 :";
                    case Languages.ChineseTrad: return "檔案 :";
                    // The German entry lacks '&', so German gets no access key for this label
                    // while most other languages have one.
                    case Languages.German: return "Dateien:";
                    case Languages.Turkish: return "&Dosyalar:";
                    case Languages.Georgian: return "&ფაილები :";
                    case Languages.Russian: return "&Файлы:"; // Russian
                    case Languages.Portuguese: return "&Ficheiros :";
                    case Languages.Brazilian: return "&Arquivos :";
                    // Japanese puts '&' before the first kana and ends with a full-width colon
                    // '：'. Other entries use the ASCII ':', so character width differs from
                    // language to language.
                    case Languages.Japanese: return "&ファイル：";
                    case Languages.Arabic: return "&ملفات :";
                    case Languages.Italian: return "&Files :";
                    case Languages.Ukrainian: return "&Файли:"; // Ukrainian
                    case Languages.Polish: return "&Pliki :";
                    case Languages.Danish: return "&Filer:";
                    case Languages.Hungarian: return "&Fájlok :";
                    case Languages.Dutch: return "&Bestanden :";
                    case Languages.Swedish: return "&Filer :";
                    case Languages.Czech: return "&Soubory :";
                    case Languages.Vietnamese: return "Tệp (&F):";
                    case Languages.Norwegian: return "&Filer :";
                    case Languages.Korean: return "파일(&F):";
                    case Languages.French: return "&Fichiers :";
                    default: return "&Files:";
                }
            }
        }

        /// <summary>
        /// Menu-style text for creating a new document. Most entries end with "...", the usual sign
        /// that choosing the item leads to further input.
        /// </summary>
        public static string NewDoc
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "N&uevo documento..."; // Spanish
                    case Languages.Chinese: return "新文档...";
                    case Languages.ChineseTrad: return "新文檔...";
                    case Languages.German: return "N&eues Dokument...";
                    case Languages.Turkish: return "&Yeni belge...";
                    case Languages.Georgian: return "ა&ხალი დოკუმენტი...";
                    // The Russian entry has no trailing "...", so it is the one language where the
                    // ellipsis is missing.
                    case Languages.Russian: return "Но&вый документ"; // Russian
                    case Languages.Portuguese: return "Novo document...";
                    case Languages.Brazilian: return "N&ovo documento...";
                    case Languages.Japanese: return "&新しいドキュメント...";
                    case Languages.Arabic: return "مستند جديد ...";
                    case Languages.Italian: return "N&uovo documento...";
                    case Languages.Ukrainian: return "Новий &документ...";
                    case Languages.Polish: return "&Nowy dokument...";
                    // Danish and French shorten the word for document, like the English default
                    // "N&ew doc...". This keeps the text short. Other languages spell the word out
                    // in full.
                    case Languages.Danish: return "N&yt dok...";
                    case Languages.Hungarian: return "&Új dokumentum...";
                    case Languages.Dutch: return "Ni&euw document...";
                    case Languages.Swedish: return "&Nytt dokument...";
                    case Languages.Czech: return "&Nový dokument...";
                    case Languages.Vietnamese: return "Tài liệu mới (&E)...";
                    case Languages.Norwegian: return "Nytt dokum&ent...";
                    case Languages.Korean: return "새 문서(&E)...";
                    case Languages.French: return "Nouv&eau doc...";
                    // The English default uses 'e' as the key. French, Norwegian, German, Dutch,
                    // Korean and Vietnamese also mark an 'e', while the other languages pick a
                    // different letter.
                    default: return "N&ew doc...";
                }
            }
        }

        /// <summary>
        /// Text for a remove action. Every entry except the two Chinese ones carries a '&amp;'
        /// access-key marker.
        /// </summary>
        public static string Remove
        {
            get
            {
                // Default returns "&Remove", with R as the key. Spanish, German, Turkish, Danish
                // and Norwegian also mark an 'r' inside their own word, so the key stays R in
                // those languages.
                switch (lang)
                {
                    case Languages.Spanish: return "Elimina&r"; // Spanish
                    case Languages.Chinese: return "移动";
                    case Languages.ChineseTrad: return "移動";
                    case Languages.German: return "Entfe&rnen";
                    case Languages.Turkish: return "Kaldı&r";
                    case Languages.Georgian: return "&მოცილება";
                    case Languages.Russian: return "&Удалить"; // Russian
                    case Languages.Portuguese: return "&Remover";
                    case Languages.Brazilian: return "&Remover";
                    case Languages.Japanese: return "&削除";
                    case Languages.Arabic: return "&ازالة";
                    case Languages.Italian: return "&Rimuovi";
                    case Languages.Ukrainian: return "&Вилучити";
                    case Languages.Polish: return "&Usuń";
                    case Languages.Danish: return "Fje&rn";
                    case Languages.Hungarian: return "E&ltávolítás";
                    case Languages.Dutch: return "&Verwijder";
                    case Languages.Swedish: return "&Ta bort";
                    case Languages.Czech: return "&Odeb&rat";
                    case Languages.Vietnamese: return "Xóa (&R)";
                    case Languages.Norwegian: return "Fje&rn";
                    // Korean and Vietnamese use the parenthesized "(&R)", which gives them the
                    // same R key as English.
                    case Languages.Korean: return "제거(&R)";
                    case Languages.French: return "Enleve&r";
                    default: return "&Remove";
                }
            }
        }
    }
}
