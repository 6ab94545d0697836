/*
 * Maps the current interface language to fixed text for a handful of dialog strings. Each static
 * read-only property switches on the shared lang value and returns the matching literal, with the
 * English text in its default branch. Nothing is cached or looked up in a table, so every read
 * runs the switch again and a change to lang shows up on the next access. The properties do not
 * depend on each other and can be read in any order; lang is the only state they share. Some texts
 * carry an ampersand access-key marker or a {0} placeholder that callers must deal with.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Message that confirms a file was written and warns that the file includes the activation
        /// key. Most translations split the two sentences with a bare \n rather than \r\n, while
        /// Portuguese keeps both sentences on one line.
        /// </summary>
        public static string OperationSuccededPleaseNoticeTheFileContainsYourActivationKey
        {
            // Read-only getter with no backing field: the result depends only on lang at the
            // moment of the read, so two reads on either side of a language change return
            // different texts.
            get
            {
                // Exactly one case matches lang and returns at once, so each call yields one
                // literal and stores nothing. Every getter below repeats this same shape.
                switch (Resources2.lang)
                {
                    // Languages are listed in the same order in every property, which makes it
                    // easy to check that a new language gets a case in each of them.
                    case Languages.French:
                        return "L'opération a réussi.\nVeuillez noter que le fichier contient votre clé d'activation.";
                    case Languages.Korean:
                        return "작업을 완료했습니다.\n파일에 활성화 키가 포함되어 있습니다.";
                    case Languages.Vietnamese:
                        return "Thao tác thành công.\nLưu ý rằng tệp chứa khóa kích hoạt của bạn.";
                    case Languages.Spanish:
                        return "Operación finalizada con éxito.\nPor favor tome en cuenta que el archivo contiene su clave de activación.";
                    case Languages.Chinese:
                        return "操作成功.\n请留意此文件中含有你的激活码.";
                    case Languages.ChineseTrad:
                        return "操作成功.\n請留意此檔案中含有你的激活碼.";
                    case Languages.German:
                        return "Vorgang erfolgreich.\nBitte beachten Sie, dass die Datei Ihren Aktivierungs-Schlüssel enthält.";
                    case Languages.Turkish:
                        return "İşlem başarılı.\nDosyanın, etkinleştirme anahtarınızı içerdiğini unutmayınız.";
                    case Languages.Georgian:
                        return "ოპერაცია დასრულდა.\nგაითვალისწინეთ, ფაილი შეიცავს თქვენს აქტივაციის კოდს.";
                    case Languages.Russian:
                        return "Операция выполнена успешно.\nПожалуйста, обратите внимание, что файл содержит Ваш ключ активации.";
                    case Languages.Portuguese:
                        return "Operação bem sucedida. Por favor note que o ficheiro contém a sua chave de utilização.";
                    case Languages.Brazilian:
                        return "Operação bem sucedida.\nPor favor, note que o arquivo contém sua chave de ativação.";
                    case Languages.Japanese:
                        return "処理が完了しました！\nファイルにはライセンスコードもあります。";
                    case Languages.Arabic:
                        return "رجاء لاحظ الملف يحتوي مفتاح تنشيطك \n نجاح العملية";
                    case Languages.Italian:
                        return "Operazione completata.\nNota che il file contiene la tua chiave di attivazione.";
                    case Languages.Ukrainian:
                        return "Операцію вдало завершено.\nБудь ласка, зверніть увагу, що файл містить Ваш ключ активації.";
                    case Languages.Polish:
                        return "Operacja zakończona sukcesem.\nProszę zauważyć, że plik zawiera twój klucz aktywacyjny.";
                    case Languages.Danish:
                        return "Handling gennemført.\nBemærk at filen indeholder din licensnøgle.";
                    case Languages.Hungarian:
                        return "Művelet sikeresen befejeződött.\nJó tudni, hogy a fájl tartalmazza az aktivációs kulcsodat.";
                    case Languages.Dutch:
                        return "Operatie geslaagd.\nLet op: het bestand bevat uw activeringscode.";
                    case Languages.Swedish:
                        return "Handlingen lyckades.\nVänligen notera att filen innehåller din aktiveringsnyckel.";
                    case Languages.Czech:
                        return "Operace proběhla úspěšně.\nVezměte na vědomí, že soubor obsahuje váš aktivační klíč.";
                    case Languages.Norwegian:
                        return "Handlingen vellykkes.\nVær oppmerksom på at filen inneholder aktiveringsnøkkelen din.";
                    // Reached for any lang value that has no case above, so an unlisted or new
                    // language still gets readable English rather than null or an exception.
                    default:
                        return "Operation succeded.\nPlease notice the file contains your activation key.";
                }
            }
        }

        /// <summary>
        /// Caption for choosing the audio input. Every variant ends with a colon. French,
        /// Portuguese, ChineseTrad and Arabic put a space before that colon. No variant contains an
        /// ampersand, so this caption never defines an access key.
        /// </summary>
        public static string AudioSource
        {
            get
            {
                // Same selection as the message above: one case per language, with English in the
                // default branch.
                switch (Resources2.lang)
                {
                    case Languages.French:
                        return "Source audio :";
                    case Languages.Korean:
                        return "오디오 소스:";
                    case Languages.Vietnamese:
                        return "Nguồn âm thanh:";
                    case Languages.Spanish:
                        return "Fuente de Audio:";
                    case Languages.Chinese:
                        return "音频来源:";
                    case Languages.ChineseTrad:
                        return "音頻來源 :";
                    case Languages.German:
                        return "Audioquelle:";
                    case Languages.Turkish:
                        return "Ses kaynağı:";
                    case Languages.Georgian:
                        return "ხმის წყარო:";
                    case Languages.Russian:
                        return "Источник звука:";
                    case Languages.Portuguese:
                        return "Fonte de áudio :";
                    case Languages.Brazilian:
                        return "Fonte de áudio:";
                    case Languages.Japanese:
                        return "元のオーディオ:";
                    case Languages.Arabic:
                        return "مصدر الصوت :";
                    case Languages.Italian:
                        return "Sorgente audio:";
                    case Languages.Ukrainian:
                        return "Джерело звуку:";
                    case Languages.Polish:
                        return "Ścieżka audio:";
                    case Languages.Danish:
                        return "Lydkilde:";
                    case Languages.Hungarian:
                        return "Hangforrás:";
                    case Languages.Dutch:
                        return "Audio bron:";
                    case Languages.Swedish:
                        return "Ljudkälla:";
                    case Languages.Czech:
                        return "Zdroj zvuku:";
                    case Languages.Norwegian:
                        return "Lydkilde:";
                    // English fallback. It also serves any language added to Languages later until
                    // that language gets its own case here.
                    default:
                        return "Audio source:";
                }
            }
        }

        /// <summary>
        /// Caption for the output file name field. Under the Windows label convention, the &amp;
        /// marks the next letter as the keyboard access key; that letter is shown underlined and
        /// the &amp; itself is not drawn. For example, "Output file &amp;name:" displays as Output
        /// file name: with n as the key.
        /// </summary>
        public static string OutputFileName
        {
            get
            {
                switch (Resources2.lang)
                {
                    // Each translation puts the & before a letter of its own word, so the access
                    // key differs by language. In French it is N, from Nom.
                    case Languages.French:
                        return "&Nom du fichier de sortie :";
                    // The Korean script has no Latin letter to underline, so the Latin key is
                    // appended in parentheses as (&N). This keeps the same shortcut letter as the
                    // English text.
                    case Languages.Korean:
                        return "출력 파일 이름(&N):";
                    case Languages.Vietnamese:
                        return "Tê&n tệp đầu ra:";
                    case Languages.Spanish:
                        return "&Nombre del archivo de salida:";
                    // The Chinese, ChineseTrad, Georgian, Japanese and Arabic captions contain no
                    // &, so in those languages this field has no access key.
                    case Languages.Chinese:
                        return "输出文件的名称:";
                    case Languages.ChineseTrad:
                        return "輸出檔案的名稱:";
                    case Languages.German:
                        return "Ausgabe Datei&name:";
                    case Languages.Turkish:
                        return "Çıktı dosyası &adı:";
                    case Languages.Georgian:
                        return "გამომავალი ფაილის სახელი";
                    case Languages.Russian:
                        return "&Имя результирующего файла:";
                    case Languages.Portuguese:
                        return "&Nome do ficheiro de saída:";
                    case Languages.Brazilian:
                        return "&Nome do arquivo de saída:";
                    case Languages.Japanese:
                        return "出力ファイル名：";
                    case Languages.Arabic:
                        return "اسم ملف الناتج:";
                    case Languages.Italian:
                        return "&Nome del file da creare:";
                    case Languages.Ukrainian:
                        return "&Назва кінцевого файла:";
                    case Languages.Polish:
                        return "&Nazwa pliku wyjściowego:";
                    case Languages.Danish:
                        return "Output fil&navn:";
                    case Languages.Hungarian:
                        return "Kimeneti fájl&név:";
                    case Languages.Dutch:
                        return "Output bestands &naam:";
                    case Languages.Swedish:
                        return "&Utdatafil och namn:";
                    case Languages.Czech:
                        return "&Jméno výstupního souboru:";
                    case Languages.Norwegian:
                        return "Utdata fil&navn:";
                    // English text with n as the access key, which the default branch returns for
                    // every language not listed above.
                    default:
                        return "Output file &name:";
                }
            }
        }

        /// <summary>
        /// Caption for the output file type field, a companion to OutputFileName. In English the
        /// two captions use different access letters, n and y, so both keys work when the captions
        /// are shown together.
        /// </summary>
        public static string OutputFileType
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.French:
                        return "T&ype du fichier de sortie :";
                    case Languages.Korean:
                        return "출력 파일 형식(&Y):";
                    // The Vietnamese text uses the same (&Y) pattern as the Korean one, adding the
                    // Latin key in parentheses after the words.
                    case Languages.Vietnamese:
                        return "Loại tệp đầu ra (&Y):";
                    case Languages.Spanish:
                        return "T&ipo del archivo de salida:";
                    case Languages.Chinese:
                        return "输出文件的类型:";
                    case Languages.ChineseTrad:
                        return "輸出檔案的類型:";
                    case Languages.German:
                        return "Ausgabe Dateit&yp:";
                    case Languages.Turkish:
                        return "Çıktı dosyası &türü:";
                    case Languages.Georgian:
                        return "გამომავალი ფაილის სახეობა";
                    case Languages.Russian:
                        return "&Тип результирующего файла:";
                    case Languages.Portuguese:
                        return "Tipo do ficheiro de saída:";
                    case Languages.Brazilian:
                        return "T&ipo de arquivo de saída:";
                    case Languages.Japanese:
                        return "出力ファイルの種類：";
                    // The & sits inside the Arabic word, so the access key here is the Arabic
                    // letter that follows it rather than a Latin one.
                    case Languages.Arabic:
                        return "نو&ع ملف الناتج :";
                    case Languages.Italian:
                        return "T&ipo di file da creare:";
                    case Languages.Ukrainian:
                        return "&Тип кінцевого файла:";
                    case Languages.Polish:
                        return "&Typ pliku wyjściowego:";
                    case Languages.Danish:
                        return "Output filt&ype:";
                    case Languages.Hungarian:
                        return "Kimeneti fájlt&ípus:";
                    case Languages.Dutch:
                        return "Output Bestands t&ype:";
                    case Languages.Swedish:
                        return "&Utdatafil filtyp:";
                    case Languages.Czech:
                        return "&Druh výstupního souboru:";
                    case Languages.Norwegian:
                        return "Utdata filt&ype:";
                    // English fallback; the & before y in "t&ype" makes y the access key.
                    default:
                        return "Output file t&ype:";
                }
            }
        }

        /// <summary>
        /// Plain caption with no access key, no placeholder and no trailing colon in any language,
        /// so callers can use it as returned without further processing.
        /// </summary>
        public static string ShowAllProperties
        {
            get
            {
                // Same one-case-per-language switch; the texts differ only in wording.
                switch (Resources2.lang)
                {
                    case Languages.French:
                        return "Afficher toutes les propriétés";
                    case Languages.Korean:
                        return "모든 속성 표시";
                    case Languages.Vietnamese:
                        return "Hiển thị tất cả thuộc tính";
                    case Languages.Spanish:
                        return "Mostrar todas las propiedades";
                    case Languages.Chinese:
                        return "显示所有功能";
                    case Languages.ChineseTrad:
                        return "顯示所有功能";
                    case Languages.German:
                        return "Alle Eigenschaften anzeigen";
                    case Languages.Turkish:
                        return "Tüm özellikleri göster";
                    case Languages.Georgian:
                        return "ყველა თვისების ნახვა";
                    case Languages.Russian:
                        return "Показать все свойства";
                    case Languages.Portuguese:
                        return "Mostrar todas as propriedades";
                    case Languages.Brazilian:
                        return "Exibir todas as propriedades";
                    case Languages.Japanese:
                        return "すべてのプロパティを表示";
                    case Languages.Arabic:
                        return "اظهار كافة الخصائص";
                    case Languages.Italian:
                        return "Mostra tutte le proprietà";
                    case Languages.Ukrainian:
                        return "Показати всі властивості";
                    case Languages.Polish:
                        return "Pokaż wszystkie właściwości";
                    case Languages.Danish:
                        return "Vis alle egenskaber";
                    case Languages.Hungarian:
                        return "Minden tulajdonság megjelenítése";
                    case Languages.Dutch:
                        return "Toon alle eigenschappen";
                    case Languages.Swedish:
                        return "Visa alla egenskaper";
                    case Languages.Czech:
                        return "Zobrazit všechny vlastnosti";
                    case Languages.Norwegian:
                        return "Vis alle egenskaper";
                    // English text, also used for any language without its own case.
                    default:
                        return "Show all properties";
                }
            }
        }

        /// <summary>
        /// Caption for a file list. Here the English &amp; is at the very start, making F the key.
        /// Most translations also put it on their first letter, while German, Chinese and
        /// ChineseTrad carry none.
        /// </summary>
        public static string Files
        {
            get
            {
                // Same selection as the other captions; only the placement of the & and of the
                // colon differs between languages.
                switch (Resources2.lang)
                {
                    case Languages.French:
                        return "&Fichiers :";
                    case Languages.Korean:
                        return "파일(&F):";
                    case Languages.Vietnamese:
                        return "Tệp (&F):";
                    case Languages.Spanish:
                        return "&Archivos :";
                    case Languages.Chinese:
                        return "文件 :";
                    case Languages.ChineseTrad:
                        return "檔案 :";
                    case Languages.German:
                        return "Dateien:";
                    case Languages.Turkish:
                        return "&Dosyalar:";
                    case Languages.Georgian:
                        return "&ფაილები :";
                    case Languages.Russian:
                        return "&Файлы:";
                    case Languages.Portuguese:
                        return "&Ficheiros :";
                    case Languages.Brazilian:
                        return "&Arquivos :";
                    case Languages.Japanese:
                        return "&ファイル：";
                    case Languages.Arabic:
                        return "&ملفات :";
                    case Languages.Italian:
                        return "&Files :";
                    case Languages.Ukrainian:
                        return "&Файли:";
                    case Languages.Polish:
                        return "&Pliki :";
                    case Languages.Danish:
                        return "&Filer:";
                    case Languages.Hungarian:
                        return "&Fájlok :";
                    case Languages.Dutch:
                        return "&Bestanden :";
                    case Languages.Swedish:
                        return "&Filer :";
                    case Languages.Czech:
                        return "&Soubory :";
                    case Languages.Norwegian:
                        return "&Filer :";
                    // English default with F as the access key.
                    default:
                        return "&Files:";
                }
            }
        }

        /// <summary>
        /// Command text for starting a new document. The English access key is e, the second
        /// letter, and each translation picks its own letter. A caller therefore cannot assume the
        /// same key in every language.
        /// </summary>
        public static string NewDoc
        {
            get
            {
                // One literal per language, selected the same way as in the properties above.
                switch (Resources2.lang)
                {
                    case Languages.French:
                        return "Nouv&eau doc...";
                    case Languages.Korean:
                        return "새 문서(&E)...";
                    case Languages.Vietnamese:
                        return "Tài liệu mới (&E)...";
                    case Languages.Spanish:
                        return "N&uevo documento...";
                    case Languages.Chinese:
                        return "新文档...";
                    case Languages.ChineseTrad:
                        return "新文檔...";
                    case Languages.German:
                        return "N&eues Dokument...";
                    case Languages.Turkish:
                        return "&Yeni belge...";
                    case Languages.Georgian:
                        return "ა&ხალი დოკუმენტი...";
                    case Languages.Russian:
                        return "Но&вый документ";
                    case Languages.Portuguese:
                        return "Novo document...";
                    case Languages.Brazilian:
                        return "N&ovo documento...";
                    case Languages.Japanese:
                        return "&新しいドキュメント...";
                    case Languages.Arabic:
                        return "مستند جديد ...";
                    case Languages.Italian:
                        return "N&uovo documento...";
                    case Languages.Ukrainian:
                        return "Новий &документ...";
                    case Languages.Polish:
                        return "&Nowy dokument...";
                    case Languages.Danish:
                        return "N&yt dok...";
                    case Languages.Hungarian:
                        return "&Új dokumentum...";
                    case Languages.Dutch:
                        return "Ni&euw document...";
                    case Languages.Swedish:
                        return "&Nytt dokument...";
                    case Languages.Czech:
                        return "&Nový dokument...";
                    case Languages.Norwegian:
                        return "Nytt dokum&ent...";
                    // English fallback: "N&ew doc..." displays as New doc... with e underlined.
                    default:
                        return "N&ew doc...";
                }
            }
        }

        /// <summary>
        /// Command text for removing an entry. Where the translated word has no r, another letter
        /// after the &amp; becomes the key; for example, Polish "&amp;Usuń" uses U.
        /// </summary>
        public static string Remove
        {
            get
            {
                // Same switch pattern; the returned text is short enough to fit a button caption
                // in every language shown.
                switch (Resources2.lang)
                {
                    case Languages.French:
                        return "Enleve&r";
                    case Languages.Korean:
                        return "제거(&R)";
                    case Languages.Vietnamese:
                        return "Xóa (&R)";
                    case Languages.Spanish:
                        return "Elimina&r";
                    case Languages.Chinese:
                        return "移动";
                    case Languages.ChineseTrad:
                        return "移動";
                    case Languages.German:
                        return "Entfe&rnen";
                    case Languages.Turkish:
                        return "Kaldı&r";
                    case Languages.Georgian:
                        return "&მოცილება";
                    case Languages.Russian:
                        return "&Удалить";
                    case Languages.Portuguese:
                        return "&Remover";
                    case Languages.Brazilian:
                        return "&Remover";
                    case Languages.Japanese:
                        return "&削除";
                    case Languages.Arabic:
                        return "&ازالة";
                    case Languages.Italian:
                        return "&Rimuovi";
                    case Languages.Ukrainian:
                        return "&Вилучити";
                    case Languages.Polish:
                        return "&Usuń";
                    case Languages.Danish:
                        return "Fje&rn";
                    case Languages.Hungarian:
                        return "E&ltávolítás";
                    case Languages.Dutch:
                        return "&Verwijder";
                    case Languages.Swedish:
                        return "&Ta bort";
                    case Languages.Czech:
                        return "&Odeb&rat";
                    case Languages.Norwegian:
                        return "Fje&rn";
                    // English text with R, the first letter, as the access key.
                    default:
                        return "&Remove";
                }
            }
        }

        /// <summary>
        /// Help text for linking texts to an image, with one composite-format placeholder {0} where
        /// the caller supplies the button caption. The getter returns the raw pattern, so the
        /// caller must pass it through string.Format with one argument or the braces appear as
        /// written. For example, with the argument "Generate", the English text ends: then click
        /// the "Generate" button.
        /// </summary>
        public static string AssociateTextsWithTheImageToGenerateAUserGuidePDFOrWordOpenTheWorkspace0
        {
            get
            {
                // Every branch keeps the {0} placeholder somewhere in its text, so one format call
                // with the button caption works whatever the language.
                switch (Resources2.lang)
                {
                    // Lines are separated by \r\n, the Windows newline pair, so a multiline label
                    // shows the summary and the two steps on separate lines.
                    case Languages.French:
                        return "Associe du texte avec l'image.\r\nPour générer un guide utilisateur (PDF ou Word), ouvrez l'espace de travail,\r\nsélectionnez plusieurs images, puis cliquez sur le bouton \"{0}\".";
                    case Languages.Korean:
                        return "이미지에 텍스트를 연결합니다.\r\n사용 설명서(PDF 또는 Word)를 만들려면 작업 공간을 열고\r\n여러 이미지를 선택한 다음 \"{0}\" 버튼을 클릭하세요.";
                    case Languages.Vietnamese:
                        return "Gắn văn bản với ảnh.\r\nĐể tạo hướng dẫn sử dụng (PDF hoặc Word), mở không gian làm việc,\r\nchọn nhiều ảnh rồi nhấp nút \"{0}\".";
                    case Languages.Spanish:
                        return "Textos asociados con la imagen.\r\nPara generar una guia de usuario (PDF or Word), abrir el espacio de trabajo,\r\nseleccionar varias imagenes, y pulsar el botón \"{0}\".";
                    case Languages.Chinese:
                        return "关联文本和图像.\r\n以生成用户指南 (PDF文件或Word文档), 打开工作区,\r\n选定多幅图像, 然后点击 \"{0}\" 按钮.";
                    case Languages.ChineseTrad:
                        return "關聯文本和圖像.\r\n以生成用戶指南 (PDF文件或Word文檔), 打開工作區,\r\n選定多幅圖像, 然後點擊 \"{0}\" 按鈕.";
                    // The German text leaves out the opening summary and begins with the steps,
                    // which also mention right-clicking, yet it still carries the single {0}.
                    case Languages.German:
                        return "Um ein Leitfaden zu erstellen (PDF oder Word), mehrere\r\nBilder im Arbeitsbereich markieren, rechte Maustaste und\r\ndann auf die Schaltfläche \"{0}\" klicken.";
                    case Languages.Turkish:
                        return "Metinleri resimle ilişkilendiriniz.\r\nKullanıcı rehberi (PDF veya Word) oluşturmak için; çalışma alanı açınız,\r\nçoklu resimleri seçiniz ve daha sonra \"{0}\" düğmesine tıklayınız.";
                    case Languages.Georgian:
                        return "ტექსტის სურათთან ასოცირება.\r\nსახელმძღვანელოს შესაქმნელად (PDF ან Word), გახსენით სამუშაო სივრცე,\r\nმონიშნეთ რამდენიმე სურათი და შემდეგ დააჭირეთ ღილაკს \"{0}\".";
                    case Languages.Russian:
                        return "Объедините текст и изображения.\r\nЧтобы создать руководство пользователя (в формате PDF или Word), откройте рабочую область,\r\nвыберите несколько изображений и щелкните по кнопке \"{0}\".";
                    // The Portuguese text has no line breaks and no quotes around {0}, so the
                    // inserted caption appears without quotation marks and any wrapping is left to
                    // the control that shows it.
                    case Languages.Portuguese:
                        return "Associar textos com a imagem. Para gerar um guia de utilizador (PDF ou Word), abra uma área de trabalho, selecione muitas imagens e depois clique no botão {0}.";
                    case Languages.Brazilian:
                        return "Associa textos com imagens.\r\nPara gerar um guia de usuário (PDF ou Word), abra a área de trabalho,\r\nselecione algumas imagens e clique no botão \"{0}\".";
                    case Languages.Japanese:
                        return "テキストと画像を関連付け\r\nユーザーガイド(PDF、Word)を作成するにはワークスペースを開いてください。\r\n複数の画像を選択し、\"{0}\"のボタンをクリックしてください。";
                    // The Arabic text puts the button instruction first and the linking sentence
                    // last, with the same \r\n breaks and quoted {0}.
                    case Languages.Arabic:
                        return "حدد العديد من الصور، ثم انقر فوق \"{0}\" زر.\r\nلانشاء دليل مستخدم (وورد او اكروبات ريدر)، قم بفتح مساحة عمل،\r\nربط النصوص بالصورة";
                    case Languages.Italian:
                        return "Associa testo con l'immagine,\r\nPer generare una guida utente (PDF o Word) apri un'area di lavoro,\r\nseleziona più immagini e quindi clicca sul botton \"{0}\".";
                    // The Ukrainian text encloses {0} in „ and “ rather than straight double
                    // quotes, and the caption is inserted between them unchanged.
                    case Languages.Ukrainian:
                        return "Поєднайте текст із зображенням.\r\nЩоб створити інструкцію (PDF або Word), відкрийте робочий простір,\r\nвиберіть кілька зображень, потім натисніть кнопку „{0}“.";
                    case Languages.Polish:
                        return "Połącz tekst z obrazem.\r\nDo wygenerowania instrukcji (PDF lub Word), otwórz obszar roboczy,\r\nwybierz kilka obrazów, potem naciśnij na przycisk \"{0}\".";
                    case Languages.Danish:
                        return "Knyt tekst til billedet\r\nLav en manual (PDF eller Word), ved at åbne arbejdsområdet.\r\nVælg derefter flere billeder, og klik på \"{0}\".";
                    case Languages.Hungarian:
                        return "Szövegek összekapcsolása a képpel.\r\nEgy felhasználói kézikönyv készítéséhez (PDF vagy Word), nyiss meg egy munkaterületet,\n\nválaszd ki a képeket, majd kattints a(z) \"{0}\" gombra.";
                    case Languages.Dutch:
                        return "Koppel de tekst aan het beeld.\r\nVoor het maken van een gebruikers gids (PDF of Word), open de werkomgeving,\r\nselecteer een aantal beelden, klik dan op de \"{0}\" knop.";
                    // The Swedish text is one line with no \r\n, like the Portuguese one.
                    case Languages.Swedish:
                        return "Associera texter med bilden. För att skapa användarhandböcker (PDF eller Word), öppna arbetsytan, välj många bilder och klicka sedan på knappen \"{0}\".";
                    // The Czech text wraps {0} in single quotes and uses a single \r\n, so it
                    // shows on two lines instead of three.
                    case Languages.Czech:
                        return "Přidejte k obrázku text.\r\nPro vygenerování uživatelské příručky (PDF nebo Word), otevšete pracovní prostor, vyberte všechny obrázky a poté klikněte na tlačítko '{0}'";
                    case Languages.Norwegian:
                        return "Knytt tekster til bildet.\r\nFor å generere en brukerveiledning (PDF eller Word), åpne arbeidsområdet,\r\nvelg mange bilder og klikk deretter på \"{0}\"-knappen \"{0}\".";
                    // English fallback laid out on three lines: a one-sentence summary, then how
                    // to open the workspace, then which images to select and which button to
                    // press.
                    default:
                        return "Associate texts with the image.\r\nTo generate a user guide (PDF or Word), open workspace,\r\nselect many images, then click the \"{0}\" button.";
                }
            }
        }
    }
}
