/*
 * Supplies localized interface strings as static read-only properties of a partial class. Each
 * getter switches on the shared lang value and returns the literal for the matching Languages
 * member, with an English literal in the default branch. Nothing here writes state: the getters
 * only read lang, so whatever assigns it decides the language, and because nothing is cached a
 * change shows on the next property read. Some texts hold a {0} placeholder that must be filled
 * through composite formatting. Some hold an ampersand before one letter, the Windows convention
 * for marking an access key.
 */
using QuateTia.Screenpresso;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a multi-line hint on building a guide from several selected images. {0} takes
        /// the caption of the button to press, so the text has to go through string.Format with at
        /// least one argument; read raw, the braces show literally. Most translations use \r\n to
        /// split the hint into three lines. The Portuguese and Swedish texts are one line and the
        /// Czech text has one break, so a control sized for three lines lays them out differently.
        /// </summary>
        public static string AssociateTextsWithTheImageToGenerateAUserGuidePDFOrWordOpenTheWorkspace0
        {
            // Nothing is computed or stored here. Each read evaluates lang again and returns a
            // string literal, so two reads can give different languages if lang changes between
            // them.
            get
            {
                // A C# switch on an enum has no fall-through and rejects duplicate labels. Each
                // listed language therefore maps to exactly one literal, and the order of the
                // cases has no effect on which one is picked.
                switch (lang)
                {
                    case Languages.Spanish:
                        // Example: with lang set to Spanish, string.Format(text, "Crear") replaces
                        // {0}, so the last line ends with pulsar el botón "Crear". The escaped
                        // quotes become real quote marks around the caption.
                        return "Textos asociados con la imagen.\r\nPara generar una guia de usuario (PDF or Word), abrir el espacio de trabajo,\r\nseleccionar varias imagenes, y pulsar el botón \"{0}\".";
                    case Languages.Chinese:
                        return "关联文本和图像.\r\n以生成用户指南 (PDF文件或Word文档), 打开工作区,\r\n选定多幅图像, 然后点击 \"{0}\" 按钮.";
                    case Languages.ChineseTrad:
                        return "關聯文本和圖像.\r\n以生成用戶指南 (PDF文件或Word文檔), 打開工作區,\r\n選定多幅圖像, 然後點擊 \"{0}\" 按鈕.";
                    case Languages.German:
                        return "Um ein Leitfaden zu erstellen (PDF oder Word), mehrere\r\nBilder im Arbeitsbereich markieren, rechte Maustaste und\r\ndann auf die Schaltfläche \"{0}\" klicken.";
                    case Languages.Turkish:
                        return "Metinleri resimle ilişkilendiriniz.\r\nKullanıcı rehberi (PDF veya Word) oluşturmak için; çalışma alanı açınız,\r\nçoklu resimleri seçiniz ve daha sonra \"{0}\" düğmesine tıklayınız.";
                    case Languages.Georgian:
                        return "ტექსტის სურათთან ასოცირება.\r\nსახელმძღვანელოს შესაქმნელად (PDF ან Word), გახსენით სამუშაო სივრცე,\r\nმონიშნეთ რამდენიმე სურათი და შემდეგ დააჭირეთ ღილაკს \"{0}\".";
                    case Languages.Russian:
                        return "Объедините текст и изображения.\r\nЧтобы создать руководство пользователя (в формате PDF или Word), откройте рабочую область,\r\nвыберите несколько изображений и щелкните по кнопке \"{0}\".";
                    case Languages.Ukrainian:
                        // The Ukrainian text wraps the placeholder in „“ marks, and the Czech text
                        // uses single quotes. The Portuguese text leaves it unquoted, so the
                        // caption looks different per language even with the same argument.
                        return "Поєднайте текст із зображенням.\r\nЩоб створити інструкцію (PDF або Word), відкрийте робочий простір,\r\nвиберіть кілька зображень, потім натисніть кнопку „{0}“.";
                    case Languages.Portuguese:
                        return "Associar textos com a imagem. Para gerar um guia de utilizador (PDF ou Word), abra uma área de trabalho, selecione muitas imagens e depois clique no botão {0}.";
                    case Languages.Polish:
                        return "Połącz tekst z obrazem.\r\nDo wygenerowania instrukcji (PDF lub Word), otwórz obszar roboczy,\r\nwybierz kilka obrazów, potem naciśnij na przycisk \"{0}\".";
                    case Languages.Italian:
                        return "Associa testo con l'immagine,\r\nPer generare una guida utente (PDF o Word) apri un'area di lavoro,\r\nseleziona più immagini e quindi clicca sul botton \"{0}\".";
                    case Languages.Brazilian:
                        return "Associa textos com imagens.\r\nPara gerar um guia de usuário (PDF ou Word), abra a área de trabalho,\r\nselecione algumas imagens e clique no botão \"{0}\".";
                    case Languages.Japanese:
                        return "テキストと画像を関連付け\r\nユーザーガイド(PDF、Word)を作成するにはワークスペースを開いてください。\r\n複数の画像を選択し、\"{0}\"のボタンをクリックしてください。";
                    case Languages.Arabic:
                        return "حدد العديد من الصور، ثم انقر فوق \"{0}\" زر.\r\nلانشاء دليل مستخدم (وورد او اكروبات ريدر)، قم بفتح مساحة عمل،\r\nربط النصوص بالصورة";
                    case Languages.Danish:
                        return "Knyt tekst til billedet\r\nLav en manual (PDF eller Word), ved at åbne arbejdsområdet.\r\nVælg derefter flere billeder, og klik på \"{0}\".";
                    case Languages.Hungarian:
                        // The Hungarian literal separates its second and third lines with two \n
                        // characters, not \r\n, so that line break behaves differently from the
                        // others wherever \r matters.
                        return "Szövegek összekapcsolása a képpel.\r\nEgy felhasználói kézikönyv készítéséhez (PDF vagy Word), nyiss meg egy munkaterületet,\n\nválaszd ki a képeket, majd kattints a(z) \"{0}\" gombra.";
                    case Languages.Dutch:
                        return "Koppel de tekst aan het beeld.\r\nVoor het maken van een gebruikers gids (PDF of Word), open de werkomgeving,\r\nselecteer een aantal beelden, klik dan op de \"{0}\" knop.";
                    case Languages.Swedish:
                        return "Associera texter med bilden. För att skapa användarhandböcker (PDF eller Word), öppna arbetsytan, välj många bilder och klicka sedan på knappen \"{0}\".";
                    case Languages.Czech:
                        return "Přidejte k obrázku text.\r\nPro vygenerování uživatelské příručky (PDF nebo Word), otevšete pracovní prostor, vyberte všechny obrázky a poté klikněte na tlačítko '{0}'";
                    case Languages.Vietnamese:
                        return "Gắn văn bản với ảnh.\r\nĐể tạo hướng dẫn sử dụng (PDF hoặc Word), mở không gian làm việc,\r\nchọn nhiều ảnh rồi nhấp nút \"{0}\".";
                    case Languages.Korean:
                        return "이미지에 텍스트를 연결합니다.\r\n사용 설명서(PDF 또는 Word)를 만들려면 작업 공간을 열고\r\n여러 이미지를 선택한 다음 \"{0}\" 버튼을 클릭하세요.";
                    case Languages.Norwegian:
                        // The Norwegian text contains {0} twice. Composite formatting puts the
                        // same single argument at both spots, so one argument is still enough.
                        return "Knytt tekster til bildet.\r\nFor å generere en brukerveiledning (PDF eller Word), åpne arbeidsområdet,\r\nvelg mange bilder og klikk deretter på \"{0}\"-knappen \"{0}\".";
                    case Languages.French:
                        return "Associe du texte avec l'image.\r\nPour générer un guide utilisateur (PDF ou Word), ouvrez l'espace de travail,\r\nsélectionnez plusieurs images, puis cliquez sur le bouton \"{0}\".";
                    // Reached for any lang value without a case above, including a numeric value
                    // cast to the enum outside its named members. The English hint is therefore
                    // the fallback for every unlisted language.
                    default:
                        return "Associate texts with the image.\r\nTo generate a user guide (PDF or Word), open workspace,\r\nselect many images, then click the \"{0}\" button.";
                }
            }
        }
        /// <summary>
        /// Returns a plain label with no placeholder and no access-key marker, so it can be shown
        /// as is, without formatting.
        /// </summary>
        public static string OpenTheDocumentGenerator
        {
            get
            {
                // Same dispatch as the property above. The Portuguese and Brazilian cases return
                // identical words but stay separate labels, so editing one leaves the other
                // unchanged.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Abrir el generador de documentos";
                    case Languages.Chinese:
                        return "打开文档生成器";
                    case Languages.ChineseTrad:
                        return "打開檔案生成器";
                    case Languages.German:
                        return "Textverarbeitung öffnen";
                    case Languages.Turkish:
                        return "Belge üreticisini açınız";
                    case Languages.Georgian:
                        return "დოკუმენტების გენერატორის გახსნა";
                    case Languages.Russian:
                        return "Открыть генератор документов";
                    case Languages.Ukrainian:
                        return "Відкрити генератор документів";
                    case Languages.Portuguese:
                        return "Abrir o gerador de documentos";
                    case Languages.Polish:
                        return "Otwórz generator dokumentów";
                    case Languages.Italian:
                        return "Apri il generatore di documenti";
                    case Languages.Brazilian:
                        return "Abrir o gerador de documentos";
                    case Languages.Japanese:
                        return "ドキュメント作成ツールを開く";
                    case Languages.Arabic:
                        return "افتح مولد الوثيقة";
                    case Languages.Danish:
                        return "Åbn dokumentgenerator";
                    case Languages.Hungarian:
                        return "A dokumentumkészítő megnyitása";
                    case Languages.Dutch:
                        return "Open de tekst generator";
                    case Languages.Swedish:
                        return "Öppna dokumentgeneratorn";
                    case Languages.Czech:
                        return "Otevšít generátor dokumentů";
                    case Languages.Vietnamese:
                        return "Mở công cụ tạo tài liệu";
                    case Languages.Korean:
                        return "문서 생성기 열기";
                    case Languages.Norwegian:
                        return "Åpne dokument-generatoren";
                    case Languages.French:
                        return "Ouvre le générateur de document";
                    // English fallback, used for any language not listed above.
                    default:
                        return "Open the document generator";
                }
            }
        }

        /// <summary>
        /// Returns a checkbox-style label in which an ampersand precedes the access-key letter. A
        /// control that honors that convention underlines the letter and hides the ampersand; a
        /// plain text sink shows the ampersand as is. Under the same convention a literal ampersand
        /// in any translation would have to be written as &amp;&amp;.
        /// </summary>
        public static string IncludeLicense
        {
            get
            {
                // Most cases mark the first letter of the word for licence, and the Hungarian text
                // marks its second letter, i. The Chinese, Portuguese and Arabic texts carry no
                // ampersand, so they offer no access key.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Incluir &licencia";
                    case Languages.Chinese:
                        return "包含许可证";
                    case Languages.ChineseTrad:
                        return "包含許可證";
                    case Languages.German:
                        return "&Lizenz einschließen";
                    case Languages.Turkish:
                        return "&Lisansı dahil et";
                    case Languages.Georgian:
                        return "&ლიცენზიის შეტანა";
                    case Languages.Russian:
                        return "Включая &лицензию";
                    case Languages.Ukrainian:
                        return "Включити &ліцензію";
                    case Languages.Portuguese:
                        return "Incluir licença";
                    case Languages.Polish:
                        return "Zawrzyj &licencję";
                    case Languages.Italian:
                        return "Include la &licenza";
                    case Languages.Brazilian:
                        return "Incluir &licença";
                    case Languages.Japanese:
                        return "&ライセンスを含む";
                    case Languages.Arabic:
                        return "تضمين الرخصة";
                    case Languages.Danish:
                        return "Medtag &licens";
                    case Languages.Hungarian:
                        return "L&icensz csatolása";
                    case Languages.Dutch:
                        return "&Licentie ingesloten";
                    case Languages.Swedish:
                        return "Inkludera &licens";
                    case Languages.Czech:
                        return "Přiložit &licenci";
                    case Languages.Vietnamese:
                        // The Vietnamese and Korean texts append the key as (&L) after the words.
                        // An appended key still works with text that lacks the marked letter, and
                        // it keeps L as the key across these languages.
                        return "Bao gồm giấy phép (&L)";
                    case Languages.Korean:
                        return "라이선스 포함(&L)";
                    case Languages.Norwegian:
                        return "Inkluder &lisens";
                    case Languages.French:
                        return "Inclure la &licence";
                    // English fallback. Under the access-key convention, "Include &license"
                    // displays as "Include license" with l as the key.
                    default:
                        return "Include &license";
                }
            }
        }

        /// <summary>
        /// Returns a title that needs one formatting argument in place of {0}. The placeholder lets
        /// each translation put the inserted name where its grammar needs it: at the start, at the
        /// end, or right after a particle. Example: string.Format with "X" gives "X document
        /// editor" for the default, "Editor de documentos X" for Spanish and "Xのドキュメントエディター" for
        /// Japanese.
        /// </summary>
        public static string ODocumentEditor
        {
            get
            {
                // If the returned text is formatted with no arguments, string.Format throws a
                // FormatException because {0} has nothing to bind to. If it is shown without
                // formatting, the literal {0} appears in the title.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Editor de documentos {0}";
                    case Languages.Chinese:
                        return "{0}文档编辑器";
                    case Languages.ChineseTrad:
                        return "{0}文檔編輯器";
                    case Languages.German:
                        return "Editor des Dokuments {0}";
                    case Languages.Turkish:
                        return "{0} belge düzenleyicisi";
                    case Languages.Georgian:
                        return "{0}-ს დოკუმენტის რედაქტორი";
                    case Languages.Russian:
                        return "{0} Редактор документов";
                    case Languages.Ukrainian:
                        return "Редактор документів {0}";
                    case Languages.Portuguese:
                        return "{0} Editor de documento";
                    case Languages.Polish:
                        return "{0} edytor dokumentów";
                    case Languages.Italian:
                        return "Editor di documenti {0}";
                    case Languages.Brazilian:
                        return "Editor de documentos do {0}";
                    case Languages.Japanese:
                        return "{0}のドキュメントエディター";
                    case Languages.Arabic:
                        return "{0} محرر الوثيقة";
                    case Languages.Danish:
                        return "{0} dokumentgenerator";
                    case Languages.Hungarian:
                        return "{0} dokumentum szerkesztő";
                    case Languages.Dutch:
                        return "{0} document editor";
                    case Languages.Swedish:
                        return "{0} dokumentredigerare";
                    case Languages.Czech:
                        return "Editor dokumentů {0}";
                    case Languages.Vietnamese:
                        return "Trình chỉnh sửa tài liệu {0}";
                    case Languages.Korean:
                        return "{0} 문서 편집기";
                    case Languages.Norwegian:
                        return "{0} dokument redigerer";
                    case Languages.French:
                        return "Editeur de document de {0}";
                    // English fallback. Here {0} comes first, so the inserted name leads the
                    // title.
                    default:
                        return "{0} document editor";
                }
            }
        }

        /// <summary>
        /// Returns a question for a confirmation prompt about removing a preset. Each literal ends
        /// with a question mark, and the Portuguese and French ones put a space before it.
        /// </summary>
        public static string DoYouConfirmDeletionOfThisPreset
        {
            get
            {
                // Every language checked in the other properties has a case here, so only unlisted
                // or out-of-range enum values reach the default.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Esta de acuerdo con la eliminación de este ajuste?";
                    case Languages.Chinese:
                        return "你确定要删除此项预设吗?";
                    case Languages.ChineseTrad:
                        return "你確定要刪除此項預設嗎?";
                    case Languages.German:
                        return "Möchten Sie die Voreinstellung wirklich löschen?";
                    case Languages.Turkish:
                        return "Bu ön ayarın silinmesini onaylıyor musunuz?";
                    case Languages.Georgian:
                        return "ნამდვილად გსურთ, საწყისი პარამეტრების წაშლა?";
                    case Languages.Russian:
                        return "Вы подтверждаете удаление этого шаблона?";
                    case Languages.Ukrainian:
                        return "Чи підтверджуєте Ви видалення цього шаблону?";
                    case Languages.Portuguese:
                        return "Confirma a eliminação desta predefinição ?";
                    case Languages.Polish:
                        return "Potwierdzasz usunięcie tego ustawienia?";
                    case Languages.Italian:
                        return "Confermio la cancellazione di questa preimpostazione?";
                    case Languages.Brazilian:
                        return "Você confirma a remoção desta predefinição?";
                    case Languages.Japanese:
                        return "プリセットを削除しますか？";
                    case Languages.Arabic:
                        return "هل تؤكد حذف هذا مسبقا؟";
                    case Languages.Danish:
                        return "Vil du slette \u200B\u200Bdenne forudindstilling?";
                    case Languages.Hungarian:
                        return "Megerősíted ennek a sablonnak a törlését?";
                    case Languages.Dutch:
                        return "Bevestig de verwijdering van deze voorinstelling?";
                    case Languages.Swedish:
                        return "Bekräftar du att du har raderat den här förinställningen?";
                    case Languages.Czech:
                        return "Potvrzujete smazání této předvolby?";
                    case Languages.Vietnamese:
                        return "Bạn có chắc muốn xóa thiết lập sẵn này không?";
                    case Languages.Korean:
                        return "이 사전 설정을 삭제하시겠습니까?";
                    case Languages.Norwegian:
                        return "Bekrefter du slettingen av denne forhåndsinnstillingen?";
                    case Languages.French:
                        return "Voulez-vous supprimer cette mise en forme ?";
                    // English fallback, shown for any language value without its own case.
                    default:
                        return "Do you confirm deletion of this preset?";
                }
            }
        }

        /// <summary>
        /// Returns a short phrase with no punctuation, placeholder or access key, so it can be used
        /// directly as a caption or heading.
        /// </summary>
        public static string ConfirmDeletion
        {
            get
            {
                // Same set of languages as the prompt above, each mapped to one literal, with
                // English as the default.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Confirme la eliminación";
                    case Languages.Chinese:
                        return "确认删除";
                    case Languages.ChineseTrad:
                        return "確認刪除";
                    case Languages.German:
                        return "Löschen bestätigen";
                    case Languages.Turkish:
                        return "Silmeyi onayla";
                    case Languages.Georgian:
                        return "წაშლის დამოწმება";
                    case Languages.Russian:
                        return "Подтверждение удаления";
                    case Languages.Ukrainian:
                        return "Підтвердження видалення";
                    case Languages.Portuguese:
                        return "Confirmar eliminação";
                    case Languages.Polish:
                        return "Potwierdź usunięcie";
                    case Languages.Italian:
                        return "Conferma eliminazione";
                    case Languages.Brazilian:
                        return "Confirmar exclusão";
                    case Languages.Japanese:
                        return "削除の確認";
                    case Languages.Arabic:
                        return "تاكيد الحذف";
                    case Languages.Danish:
                        return "Bekræft sletning";
                    case Languages.Hungarian:
                        return "Törlés megerősítése";
                    case Languages.Dutch:
                        return "Bevestig verwijderen";
                    case Languages.Swedish:
                        return "Bekräfta radering";
                    case Languages.Czech:
                        return "Potvrdit smazání";
                    case Languages.Vietnamese:
                        return "Xác nhận xóa";
                    case Languages.Korean:
                        return "삭제 확인";
                    case Languages.Norwegian:
                        return "Bekreft sletting";
                    case Languages.French:
                        return "Confirmer la suppression";
                    // English fallback.
                    default:
                        return "Confirm deletion";
                }
            }
        }

        /// <summary>
        /// Returns the label for the Bring Forward command. SendBackward below is its counterpart
        /// and covers the same set of languages.
        /// </summary>
        public static string BringForward
        {
            get
            {
                // The Czech case comes before Swedish here and after it in SendBackward. With
                // switch semantics that order changes nothing about the result.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Avanzar";
                    case Languages.Chinese:
                        return "移至上一层";
                    case Languages.ChineseTrad:
                        // The Traditional Chinese literal is a separate case from the Simplified
                        // one, so the two scripts can differ without affecting each other.
                        return "移至前壹層";
                    case Languages.German:
                        return "Eine Ebene nach vorne";
                    case Languages.Turkish:
                        return "Öne Getir";
                    case Languages.Georgian:
                        return "წინ გადმოტანა";
                    case Languages.Russian:
                        return "Переместить вперёд";
                    case Languages.Ukrainian:
                        return "Наперед";
                    case Languages.Portuguese:
                        return "Trazer para a frente";
                    case Languages.Polish:
                        return "Przenieś";
                    case Languages.Italian:
                        return "Porta avanti";
                    case Languages.Brazilian:
                        return "Trazer para a frente";
                    case Languages.Japanese:
                        return "手前に移動";
                    case Languages.Arabic:
                        return "احضار للامام";
                    case Languages.Danish:
                        return "Flyt frem";
                    case Languages.Hungarian:
                        return "Előrehoz";
                    case Languages.Dutch:
                        return "Vooruit";
                    case Languages.Czech:
                        return "Přenést vpřed";
                    case Languages.Swedish:
                        return "Flytta fram";
                    case Languages.Vietnamese:
                        return "Đưa lên một lớp";
                    case Languages.Korean:
                        return "앞으로 가져오기";
                    case Languages.Norwegian:
                        return "Flytt Frem";
                    case Languages.French:
                        return "Avancer";
                    // English fallback.
                    default:
                        return "Bring Forward";
                }
            }
        }

        /// <summary>
        /// Returns the label for the Send Backward command, matched case by case with BringForward
        /// above.
        /// </summary>
        public static string SendBackward
        {
            get
            {
                // Dispatch on lang with no fall-through. Each branch returns directly, so no case
                // needs a break statement.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Retroceder";
                    case Languages.Chinese:
                        return "下移一层";
                    case Languages.ChineseTrad:
                        return "移至后壹層";
                    case Languages.German:
                        return "Eine Ebene nach hinten";
                    case Languages.Turkish:
                        return "Arkaya Gönder";
                    case Languages.Georgian:
                        return "უკან გადატანა";
                    case Languages.Russian:
                        return "Переместить назад";
                    case Languages.Ukrainian:
                        return "Назад";
                    case Languages.Portuguese:
                        return "Enviar para trás";
                    case Languages.Polish:
                        return "Cofnij";
                    case Languages.Italian:
                        return "Porta indietro";
                    case Languages.Brazilian:
                        return "Enviar para trás";
                    case Languages.Japanese:
                        return "奥に移動";
                    case Languages.Arabic:
                        return "ارسال للخلف";
                    case Languages.Danish:
                        return "Flyt bagud";
                    case Languages.Hungarian:
                        return "Hátraküld";
                    case Languages.Dutch:
                        return "Terug";
                    case Languages.Swedish:
                        return "Skicka bakåt";
                    case Languages.Czech:
                        return "Přenést dál";
                    case Languages.Vietnamese:
                        return "Đưa xuống một lớp";
                    case Languages.Korean:
                        return "뒤로 보내기";
                    case Languages.Norwegian:
                        return "Send Bakover";
                    case Languages.French:
                        return "Reculer";
                    // English fallback, reached for any unlisted or out-of-range lang value.
                    default:
                        return "Send Backward";
                }
            }
        }

        /// <summary>
        /// Returns the label for a keep-window-in-front option. Its switch lists French first and
        /// has no case for Chinese, Ukrainian, Portuguese, Italian or Danish.
        /// </summary>
        public static string AlwaysOnTop
        {
            get
            {
                // With lang set to any of those five languages, no case matches and the getter
                // returns the English default text "Always on top".
                switch (lang)
                {
                    // French sits at the top of this switch, not at the end. Since cases are
                    // matched by value, not tested in order, the French result is the same either
                    // way.
                    case Languages.French:
                        return "Fenêtre toujours devant";
                    case Languages.Spanish:
                        return "Siempre visible";
                    case Languages.ChineseTrad:
                        return "始終位於頂部";
                    case Languages.German:
                        return "Immer im Vordergrund";
                    case Languages.Turkish:
                        return "Daima üstte";
                    case Languages.Georgian:
                        return "ყოველთვის ზემოდან";
                    case Languages.Russian:
                        return "Окно всегда поверх";
                    case Languages.Brazilian:
                        return "Sempre no topo";
                    case Languages.Japanese:
                        return "最前面に表示";
                    case Languages.Arabic:
                        return "دائما في القمة";
                    case Languages.Polish:
                        return "Zawsze na wierzchu";
                    case Languages.Hungarian:
                        return "Mindig legfelül";
                    case Languages.Dutch:
                        return "Altijd boven";
                    case Languages.Swedish:
                        return "Alltid på topp";
                    case Languages.Czech:
                        return "Vždy navrchu";
                    case Languages.Vietnamese:
                        return "Luôn ở trên cùng";
                    case Languages.Korean:
                        return "항상 위에 표시";
                    case Languages.Norwegian:
                        return "Alltid øverst";
                    // English fallback; it also covers the five languages that have no case in
                    // this property.
                    default:
                        return "Always on top";
                }
            }
        }

        /// <summary>
        /// Returns the label for an automatic-close option. Ukrainian and Danish have no case here
        /// and reach the default.
        /// </summary>
        public static string AutoClose
        {
            get
            {
                // Each branch returns a literal straight away, so the result depends only on lang
                // at the moment of the read.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Autocierre";
                    // The Chinese and Portuguese cases return the same English word as the
                    // default. Together with Ukrainian and Danish, four languages therefore read
                    // "Autoclose".
                    case Languages.Chinese:
                        return "Autoclose";
                    case Languages.ChineseTrad:
                        return "自動關閉";
                    case Languages.German:
                        return "Automatisch schließen";
                    case Languages.Turkish:
                        // The Turkish and Hungarian labels are abbreviated with periods, so they
                        // take less space than the full words.
                        return "Otom.Kapanma";
                    case Languages.Georgian:
                        return "ავტო დახურვა";
                    case Languages.Russian:
                        return "Автозакрытие";
                    case Languages.Portuguese:
                        return "Autoclose";
                    case Languages.Brazilian:
                        return "Fechar automático";
                    case Languages.Japanese:
                        return "自動で閉じる";
                    case Languages.Arabic:
                        return "اغلاق تلقائي";
                    case Languages.Italian:
                        return "Chiusura automatica";
                    case Languages.Polish:
                        return "Automatyczne zamykanie";
                    case Languages.Hungarian:
                        return "Aut. bezárás";
                    case Languages.Dutch:
                        return "Automatisch afsluiten";
                    case Languages.Swedish:
                        return "Stäng automatiskt";
                    case Languages.Czech:
                        return "Automatické zavření";
                    case Languages.Vietnamese:
                        return "Tự động đóng";
                    case Languages.Korean:
                        return "자동 닫기";
                    case Languages.Norwegian:
                        return "Lukk automatisk";
                    case Languages.French:
                        return "Fermeture automatique";
                    // English fallback for every language value without its own case.
                    default:
                        return "Autoclose";
                }
            }
        }
    }
}
