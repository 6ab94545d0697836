/*
 * Supplies localized user-interface text. Each read-only static property picks one string for the
 * language held in the shared private field lang. It does this through a switch with one case per
 * translated Languages member and an English default. No property takes arguments or keeps state
 * of its own, so every read re-runs its switch against whatever value lang holds at that moment.
 * Callers read a property wherever they need a caption, label or message. For the single template
 * property, AssociateTextsWithTheImageToGenerateAUserGuidePDFOrWordOpenTheWorkspace0, callers fill
 * its {0} placeholder themselves, for example with string.Format.
 */
namespace QuateTia.Screenpresso
{
    /// <summary>
    /// The class is static, so there are no instances to create or pass around. Every property here
    /// reads the same lang field, so at any given moment all of them answer in the same language.
    /// </summary>
    public static class Resources2
    {
        /// <summary>
        /// This is the single selector shared by every property below, typed as the Languages enum.
        /// Like any static enum field, it starts at whichever Languages member has the value 0
        /// until something assigns it. Nothing in the properties writes it back.
        /// </summary>
        private static Languages lang;

        /// <summary>
        /// This is the message shown after an operation succeeds, warning that the file holds the
        /// activation key. Most translations split it into two lines with a bare \n rather than
        /// \r\n. The Portuguese text has no line break and reads as one line.
        /// </summary>
        public static string OperationSuccededPleaseNoticeTheFileContainsYourActivationKey
        {
            get
            {
                // The switch compares lang against each named case in turn and returns at the
                // first match. C# rejects duplicate case labels, so each listed language maps to
                // exactly one string. Every branch returns, so control never falls out of the
                // switch. The other properties repeat this same shape.
                switch (lang)
                {
                    case Languages.Spanish: return "Operación finalizada con éxito.\nPor favor tome en cuenta que el archivo contiene su clave de activación.";
                    case Languages.Chinese: return "操作成功.\n请留意此文件中含有你的激活码.";
                    case Languages.ChineseTrad: return "操作成功.\n請留意此檔案中含有你的激活碼.";
                    case Languages.German: return "Vorgang erfolgreich.\nBitte beachten Sie, dass die Datei Ihren Aktivierungs-Schlüssel enthält.";
                    case Languages.Turkish: return "İşlem başarılı.\nDosyanın, etkinleştirme anahtarınızı içerdiğini unutmayınız.";
                    case Languages.Georgian: return "ოპერაცია დასრულდა.\nგაითვალისწინეთ, ფაილი შეიცავს თქვენს აქტივაციის კოდს.";
                    case Languages.Russian: return "Операция выполнена успешно.\nПожалуйста, обратите внимание, что файл содержит Ваш ключ активации.";
                    case Languages.Portuguese: return "Operação bem sucedida. Por favor note que o ficheiro contém a sua chave de utilização.";
                    case Languages.Brazilian: return "Operação bem sucedida.\nPor favor, note que o arquivo contém sua chave de ativação.";
                    case Languages.Japanese: return "処理が完了しました！\nファイルにはライセンスコードもあります。";
                    case Languages.Arabic: return "رجاء لاحظ الملف يحتوي مفتاح تنشيطك \n نجاح العملية";
                    case Languages.Italian: return "Operazione completata.\nNota che il file contiene la tua chiave di attivazione.";
                    case Languages.Ukrainian: return "Операцію вдало завершено.\nБудь ласка, зверніть увагу, що файл містить Ваш ключ активації.";
                    case Languages.Polish: return "Operacja zakończona sukcesem.\nProszę zauważyć, że plik zawiera twój klucz aktywacyjny.";
                    case Languages.Danish: return "Handling gennemført.\nBemærk at filen indeholder din licensnøgle.";
                    case Languages.Hungarian: return "Művelet sikeresen befejeződött.\nJó tudni, hogy a fájl tartalmazza az aktivációs kulcsodat.";
                    case Languages.Dutch: return "Operatie geslaagd.\nLet op: het bestand bevat uw activeringscode.";
                    case Languages.Swedish: return "Handlingen lyckades.\nVänligen notera att filen innehåller din aktiveringsnyckel.";
                    case Languages.Czech: return "Operace proběhla úspěšně.\nVezměte na vědomí, že soubor obsahuje váš aktivační klíč.";
                    case Languages.Norwegian: return "Handlingen vellykkes.\nVær oppmerksom på at filen inneholder aktiveringsnøkkelen din.";
                    case Languages.Vietnamese: return "Thao tác thành công.\nLưu ý rằng tệp chứa khóa kích hoạt của bạn.";
                    case Languages.Korean: return "작업을 완료했습니다.\n파일에 활성화 키가 포함되어 있습니다.";
                    case Languages.French: return "L'opération a réussi.\nVeuillez noter que le fichier contient votre clé d'activation.";
                    // The default arm covers every Languages value without its own case, including
                    // English and any numeric value outside the named members. The property
                    // therefore never returns null.
                    default: return "Operation succeded.\nPlease notice the file contains your activation key.";
                }
            }
        }

        /// <summary>
        /// This is a short label that ends in a colon, so it can sit before an audio input
        /// selector. The French text has a space before the colon, following French typography.
        /// Both Chinese variants and Portuguese use the same spaced form.
        /// </summary>
        public static string AudioSource
        {
            get
            {
                // This is the same lookup as in the properties above. For example, with lang set
                // to Languages.Danish the getter reaches the Danish case and returns "Lydkilde:".
                // With lang set to a language that has no case, it falls through to "Audio
                // source:".
                switch (lang)
                {
                    case Languages.Spanish: return "Fuente de Audio:";
                    case Languages.Chinese: return "音频来源:";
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
                    case Languages.Norwegian: return "Lydkilde:";
                    case Languages.Vietnamese: return "Nguồn âm thanh:";
                    case Languages.Korean: return "오디오 소스:";
                    case Languages.French: return "Source audio :";
                    default: return "Audio source:";
                }
            }
        }

        /// <summary>
        /// The ampersand marks the letter that serves as the keyboard access key in a Windows
        /// caption. For example, the German "Ausgabe Datei&amp;name:" is shown as "Ausgabe
        /// Dateiname:" with n as the access letter. Where the script has no suitable Latin letter,
        /// as in Korean "(&amp;N)", the key is added in parentheses. The Chinese, Japanese,
        /// Georgian and Arabic texts carry no ampersand, so those captions get no access key.
        /// </summary>
        public static string OutputFileName
        {
            get
            {
                switch (lang)
                {
                    // Translations are free to move the access letter. Spanish puts it on N of
                    // "Nombre", while the English default puts it on n of "name". Each language
                    // therefore decides which key activates the control.
                    case Languages.Spanish: return "&Nombre del archivo de salida:";
                    case Languages.Chinese: return "输出文件的名称:";
                    case Languages.ChineseTrad: return "輸出檔案的名稱:";
                    case Languages.German: return "Ausgabe Datei&name:";
                    case Languages.Turkish: return "Çıktı dosyası &adı:";
                    case Languages.Georgian: return "გამომავალი ფაილის სახელი";
                    case Languages.Russian: return "&Имя результирующего файла:";
                    case Languages.Portuguese: return "&Nome do ficheiro de saída:";
                    case Languages.Brazilian: return "&Nome do arquivo de saída:";
                    case Languages.Japanese: return "出力ファイル名：";
                    case Languages.Arabic: return "اسم ملف الناتج:";
                    case Languages.Italian: return "&Nome del file da creare:";
                    case Languages.Ukrainian: return "&Назва кінцевого файла:";
                    case Languages.Polish: return "&Nazwa pliku wyjściowego:";
                    case Languages.Danish: return "Output fil&navn:";
                    case Languages.Hungarian: return "Kimeneti fájl&név:";
                    case Languages.Dutch: return "Output bestands &naam:";
                    case Languages.Swedish: return "&Utdatafil och namn:";
                    case Languages.Czech: return "&Jméno výstupního souboru:";
                    case Languages.Norwegian: return "Utdata fil&navn:";
                    case Languages.Vietnamese: return "Tê&n tệp đầu ra:";
                    case Languages.Korean: return "출력 파일 이름(&N):";
                    case Languages.French: return "&Nom du fichier de sortie :";
                    // This is the English fallback for every language without its own case. Its
                    // access letter is n.
                    default: return "Output file &name:";
                }
            }
        }

        /// <summary>
        /// This is the label for choosing the output file type, built like OutputFileName. The
        /// default places the access key on y, and the Korean and Vietnamese texts append
        /// "(&amp;Y)" to keep the same letter. In Arabic the ampersand sits before an Arabic letter
        /// inside the word, so that letter becomes the key.
        /// </summary>
        public static string OutputFileType
        {
            get
            {
                switch (lang)
                {
                    // A caption should carry at most one ampersand. A literal ampersand in the
                    // visible text would have to be written twice.
                    case Languages.Spanish: return "T&ipo del archivo de salida:";
                    case Languages.Chinese: return "输出文件的类型:";
                    case Languages.ChineseTrad: return "輸出檔案的類型:";
                    case Languages.German: return "Ausgabe Dateit&yp:";
                    case Languages.Turkish: return "Çıktı dosyası &türü:";
                    case Languages.Georgian: return "გამომავალი ფაილის სახეობა";
                    case Languages.Russian: return "&Тип результирующего файла:";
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
                    case Languages.Norwegian: return "Utdata filt&ype:";
                    case Languages.Vietnamese: return "Loại tệp đầu ra (&Y):";
                    case Languages.Korean: return "출력 파일 형식(&Y):";
                    case Languages.French: return "T&ype du fichier de sortie :";
                    default: return "Output file t&ype:";
                }
            }
        }

        /// <summary>
        /// This is the caption for an option that reveals every property. None of its strings
        /// contains an ampersand, so no language assigns it an access key.
        /// </summary>
        public static string ShowAllProperties
        {
            get
            {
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
                    case Languages.Norwegian: return "Vis alle egenskaper";
                    case Languages.Vietnamese: return "Hiển thị tất cả thuộc tính";
                    case Languages.Korean: return "모든 속성 표시";
                    case Languages.French: return "Afficher toutes les propriétés";
                    default: return "Show all properties";
                }
            }
        }

        /// <summary>
        /// This is the label for a files list, ending in a colon. Several languages place a space
        /// before the colon, which is why "&amp;Files :" and "&amp;Files:" differ between Italian
        /// and the default.
        /// </summary>
        public static string Files
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "&Archivos :";
                    case Languages.Chinese: return "文件 :";
                    case Languages.ChineseTrad: return "檔案 :";
                    // The German and both Chinese texts have no ampersand, so in those languages
                    // this label has no access key, unlike the others.
                    case Languages.German: return "Dateien:";
                    case Languages.Turkish: return "&Dosyalar:";
                    case Languages.Georgian: return "&ფაილები :";
                    case Languages.Russian: return "&Файлы:";
                    case Languages.Portuguese: return "&Ficheiros :";
                    case Languages.Brazilian: return "&Arquivos :";
                    case Languages.Japanese: return "&ファイル：";
                    case Languages.Arabic: return "&ملفات :";
                    case Languages.Italian: return "&Files :";
                    case Languages.Ukrainian: return "&Файли:";
                    case Languages.Polish: return "&Pliki :";
                    case Languages.Danish: return "&Filer:";
                    case Languages.Hungarian: return "&Fájlok :";
                    case Languages.Dutch: return "&Bestanden :";
                    case Languages.Swedish: return "&Filer :";
                    case Languages.Czech: return "&Soubory :";
                    case Languages.Norwegian: return "&Filer :";
                    case Languages.Vietnamese: return "Tệp (&F):";
                    case Languages.Korean: return "파일(&F):";
                    case Languages.French: return "&Fichiers :";
                    default: return "&Files:";
                }
            }
        }

        /// <summary>
        /// This is the caption for creating a new document. Most texts end in an ellipsis, the
        /// common Windows convention for a command that asks for more input before it acts.
        /// </summary>
        public static string NewDoc
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "N&uevo documento...";
                    case Languages.Chinese: return "新文档...";
                    case Languages.ChineseTrad: return "新文檔...";
                    case Languages.German: return "N&eues Dokument...";
                    case Languages.Turkish: return "&Yeni belge...";
                    case Languages.Georgian: return "ა&ხალი დოკუმენტი...";
                    case Languages.Russian: return "Но&вый документ";
                    case Languages.Portuguese: return "Novo document...";
                    case Languages.Brazilian: return "N&ovo documento...";
                    case Languages.Japanese: return "&新しいドキュメント...";
                    case Languages.Arabic: return "مستند جديد ...";
                    case Languages.Italian: return "N&uovo documento...";
                    case Languages.Ukrainian: return "Новий &документ...";
                    case Languages.Polish: return "&Nowy dokument...";
                    // The Danish text abbreviates the word for document, mirroring the short "doc"
                    // in the English default.
                    case Languages.Danish: return "N&yt dok...";
                    case Languages.Hungarian: return "&Új dokumentum...";
                    case Languages.Dutch: return "Ni&euw document...";
                    case Languages.Swedish: return "&Nytt dokument...";
                    case Languages.Czech: return "&Nový dokument...";
                    case Languages.Norwegian: return "Nytt dokum&ent...";
                    case Languages.Vietnamese: return "Tài liệu mới (&E)...";
                    case Languages.Korean: return "새 문서(&E)...";
                    case Languages.French: return "Nouv&eau doc...";
                    default: return "N&ew doc...";
                }
            }
        }

        /// <summary>
        /// This is a short command caption. Most translations put the access key on the first
        /// letter. Spanish, German, Turkish, Danish, Norwegian and French instead put it on r,
        /// matching the default's R.
        /// </summary>
        public static string Remove
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Elimina&r";
                    case Languages.Chinese: return "移动";
                    case Languages.ChineseTrad: return "移動";
                    case Languages.German: return "Entfe&rnen";
                    case Languages.Turkish: return "Kaldı&r";
                    case Languages.Georgian: return "&მოცილება";
                    case Languages.Russian: return "&Удалить";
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
                    case Languages.Norwegian: return "Fje&rn";
                    case Languages.Vietnamese: return "Xóa (&R)";
                    case Languages.Korean: return "제거(&R)";
                    case Languages.French: return "Enleve&r";
                    default: return "&Remove";
                }
            }
        }

        /// <summary>
        /// This is the one composite format string in the class. {0} is left for the caller to
        /// replace, and the surrounding wording expects the caption of a button. For example,
        /// string.Format(text, "Export") under the default language ends with: click the "Export"
        /// button. Formatting it with no argument throws a FormatException. Showing it without
        /// formatting leaves "{0}" visible as text.
        /// </summary>
        public static string AssociateTextsWithTheImageToGenerateAUserGuidePDFOrWordOpenTheWorkspace0
        {
            get
            {
                switch (lang)
                {
                    // \r\n splits the message into three lines. Quotes are escaped as \" so that
                    // they appear around the button caption.
                    case Languages.Spanish: return "Textos asociados con la imagen.\r\nPara generar una guia de usuario (PDF or Word), abrir el espacio de trabajo,\r\nseleccionar varias imagenes, y pulsar el botón \"{0}\".";
                    case Languages.Chinese: return "关联文本和图像.\r\n以生成用户指南 (PDF文件或Word文档), 打开工作区,\r\n选定多幅图像, 然后点击 \"{0}\" 按钮.";
                    case Languages.ChineseTrad: return "關聯文本和圖像.\r\n以生成用戶指南 (PDF文件或Word文檔), 打開工作區,\r\n選定多幅圖像, 然後點擊 \"{0}\" 按鈕.";
                    case Languages.German: return "Um ein Leitfaden zu erstellen (PDF oder Word), mehrere\r\nBilder im Arbeitsbereich markieren, rechte Maustaste und\r\ndann auf die Schaltfläche \"{0}\" klicken.";
                    case Languages.Turkish: return "Metinleri resimle ilişkilendiriniz.\r\nKullanıcı rehberi (PDF veya Word) oluşturmak için; çalışma alanı açınız,\r\nçoklu resimleri seçiniz ve daha sonra \"{0}\" düğmesine tıklayınız.";
                    case Languages.Georgian: return "ტექსტის სურათთან ასოცირება.\r\nსახელმძღვანელოს შესაქმნელად (PDF ან Word), გახსენით სამუშაო სივრცე,\r\nმონიშნეთ რამდენიმე სურათი და შემდეგ დააჭირეთ ღილაკს \"{0}\".";
                    case Languages.Russian: return "Объедините текст и изображения.\r\nЧтобы создать руководство пользователя (в формате PDF или Word), откройте рабочую область,\r\nвыберите несколько изображений и щелкните по кнопке \"{0}\".";
                    case Languages.Portuguese: return "Associar textos com a imagem. Para gerar um guia de utilizador (PDF ou Word), abra uma área de trabalho, selecione muitas imagens e depois clique no botão {0}.";
                    case Languages.Brazilian: return "Associa textos com imagens.\r\nPara gerar um guia de usuário (PDF ou Word), abra a área de trabalho,\r\nselecione algumas imagens e clique no botão \"{0}\".";
                    case Languages.Japanese: return "テキストと画像を関連付け\r\nユーザーガイド(PDF、Word)を作成するにはワークスペースを開いてください。\r\n複数の画像を選択し、\"{0}\"のボタンをクリックしてください。";
                    case Languages.Arabic: return "حدد العديد من الصور، ثم انقر فوق \"{0}\" زر.\r\nلانشاء دليل مستخدم (وورد او اكروبات ريدر)، قم بفتح مساحة عمل،\r\nربط النصوص بالصورة";
                    case Languages.Italian: return "Associa testo con l'immagine,\r\nPer generare una guida utente (PDF o Word) apri un'area di lavoro,\r\nseleziona più immagini e quindi clicca sul botton \"{0}\".";
                    // The Ukrainian text uses typographic quotes „“ around the placeholder instead
                    // of escaped ASCII quotes. The {0} token itself is unchanged, so formatting
                    // still works.
                    case Languages.Ukrainian: return "Поєднайте текст із зображенням.\r\nЩоб створити інструкцію (PDF або Word), відкрийте робочий простір,\r\nвиберіть кілька зображень, потім натисніть кнопку „{0}“.";
                    case Languages.Polish: return "Połącz tekst z obrazem.\r\nDo wygenerowania instrukcji (PDF lub Word), otwórz obszar roboczy,\r\nwybierz kilka obrazów, potem naciśnij na przycisk \"{0}\".";
                    case Languages.Danish: return "Knyt tekst til billedet\r\nLav en manual (PDF eller Word), ved at åbne arbejdsområdet.\r\nVælg derefter flere billeder, og klik på \"{0}\".";
                    case Languages.Hungarian: return "Szövegek összekapcsolása a képpel.\r\nEgy felhasználói kézikönyv készítéséhez (PDF vagy Word), nyiss meg egy munkaterületet,\n\nválaszd ki a képeket, majd kattints a(z) \"{0}\" gombra.";
                    case Languages.Dutch: return "Koppel de tekst aan het beeld.\r\nVoor het maken van een gebruikers gids (PDF of Word), open de werkomgeving,\r\nselecteer een aantal beelden, klik dan op de \"{0}\" knop.";
                    case Languages.Swedish: return "Associera texter med bilden. För att skapa användarhandböcker (PDF eller Word), öppna arbetsytan, välj många bilder och klicka sedan på knappen \"{0}\".";
                    // The Czech text wraps the placeholder in single quotes and uses only one line
                    // break, so it shows as two lines.
                    case Languages.Czech: return "Přidejte k obrázku text.\r\nPro vygenerování uživatelské příručky (PDF nebo Word), otevšete pracovní prostor, vyberte všechny obrázky a poté klikněte na tlačítko '{0}'";
                    case Languages.Norwegian: return "Knytt tekster til bildet.\r\nFor å generere en brukerveiledning (PDF eller Word), åpne arbeidsområdet,\r\nvelg mange bilder og klikk deretter på \"{0}\"-knappen \"{0}\".";
                    case Languages.Vietnamese: return "Gắn văn bản với ảnh.\r\nĐể tạo hướng dẫn sử dụng (PDF hoặc Word), mở không gian làm việc,\r\nchọn nhiều ảnh rồi nhấp nút \"{0}\".";
                    case Languages.Korean: return "이미지에 텍스트를 연결합니다.\r\n사용 설명서(PDF 또는 Word)를 만들려면 작업 공간을 열고\r\n여러 이미지를 선택한 다음 \"{0}\" 버튼을 클릭하세요.";
                    case Languages.French: return "Associe du texte avec l'image.\r\nPour générer un guide utilisateur (PDF ou Word), ouvrez l'espace de travail,\r\nsélectionnez plusieurs images, puis cliquez sur le bouton \"{0}\".";
                    // This is the English fallback. Its three lines are separated by \r\n, and the
                    // placeholder sits inside escaped double quotes.
                    default: return "Associate texts with the image.\r\nTo generate a user guide (PDF or Word), open workspace,\r\nselect many images, then click the \"{0}\" button.";
                }
            }
        }
    }
}
