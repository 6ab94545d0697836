/*
 * Supplies user-facing text for several messages, captions and labels in many languages, with
 * English as the fallback. Each static property getter reads the shared lang value at the moment
 * it is called and maps it through a switch to a hard-coded literal, and any value without its own
 * case falls to the English text. No result is cached, so a change to lang shows up on the next
 * read, but text already handed to a control keeps its old language until it is read again. The
 * properties are independent of one another and need no call order. One of them returns a
 * composite format template that callers must fill with string.Format rather than display
 * directly.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a short caption for editing an image. It is plain text with no placeholders or
        /// access-key markers, so callers can show it as it is.
        /// </summary>
        public static string EditYourImage
        {
            get
            {
                // lang is read on every get rather than once, so the same property can return
                // different languages over the life of the program. The switch returns the literal
                // for the single case label equal to lang, and nothing is computed or combined.
                switch (lang)
                {
                    // The order of the cases does not affect the result, because the compiler
                    // rejects a duplicate case label and so at most one can match. A new language
                    // can be added anywhere in the list without changing the output for the
                    // others.
                    case Languages.Spanish:
                        return "Editar su imagen";
                    case Languages.Ukrainian:
                        return "Редагувати Ваше зображення";
                    case Languages.Russian:
                        return "Отредактируйте своё изображение";
                    case Languages.Portuguese:
                        return "Edite sua imagem";
                    // Brazilian and Portuguese are separate enum values with their own texts, so a
                    // Brazilian user never sees the Portuguese wording, and the reverse holds too.
                    case Languages.Brazilian:
                        return "Editar sua imagem";
                    case Languages.Japanese:
                        return "画像を編集";
                    case Languages.Arabic:
                        return "تحرير صورك";
                    case Languages.Italian:
                        return "Modifica l'immagine";
                    case Languages.Chinese:
                        return "编辑图像";
                    // Traditional Chinese has its own case, separate from Chinese, so the two
                    // scripts can differ even where their wording matches.
                    case Languages.ChineseTrad:
                        return "編輯圖像";
                    case Languages.German:
                        return "Bild bearbeiten";
                    case Languages.Turkish:
                        return "Görüntünüzü düzenleyin";
                    case Languages.Georgian:
                        return "სურათის რედაქტირება";
                    case Languages.Polish:
                        return "Edytuj obraz";
                    case Languages.Danish:
                        return "Redigér billede";
                    case Languages.Hungarian:
                        return "A képed szerkesztése";
                    case Languages.Dutch:
                        return "Wijzig uw beeld";
                    case Languages.Swedish:
                        return "Redigera din bild";
                    case Languages.Czech:
                        return "Upravit obrázek";
                    case Languages.Norwegian:
                        return "Rediger bildet ditt";
                    case Languages.Vietnamese:
                        return "Chỉnh sửa ảnh";
                    case Languages.Korean:
                        return "이미지 편집";
                    case Languages.French:
                        return "Editez votre image";
                    // default catches every Languages value not listed above. It also catches a
                    // number cast to the enum that matches no named member. In both cases the
                    // getter returns English instead of throwing, so the getter cannot fail on an
                    // unexpected lang.
                    default:
                        return "Edit your image";
                }
            }
        }

        /// <summary>
        /// Returns a composite format template, not finished text. {0} marks where the path is
        /// inserted, and \n puts it on its own line under the label. For example,
        /// string.Format(Resources2.InvalidFilePath0, "C:\\a?.png") gives "Invalid file path:", a
        /// line break, then C:\a?.png in English. Calling string.Format with no argument throws
        /// FormatException, and displaying the template without formatting shows the braces
        /// literally.
        /// </summary>
        public static string InvalidFilePath0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        // Every translation here has exactly one {0} and one \n, so a caller that
                        // formats with one argument gets the same layout in any language. A new
                        // translation must keep both. Any literal brace added to the text would
                        // have to be doubled as {{ or }} to survive string.Format.
                        return "Ruta de archivo incorrecta:\n{0}";
                    case Languages.Ukrainian:
                        return "Хибний шлях до файла:\n{0}";
                    case Languages.Russian:
                        return "Неверный путь к файлу:\n{0}";
                    case Languages.Portuguese:
                        return "Caminho de ficheiro inválido:\n{0}";
                    case Languages.Brazilian:
                        return "Caminho do arquivo inválido:\n{0}";
                    case Languages.Japanese:
                        // The colon is full-width, but the placeholder stays the ASCII {0},
                        // because string.Format only recognizes ASCII braces and digits.
                        return "無効なファイルパス：\n{0}";
                    case Languages.Arabic:
                        return "مسار الملف باطل:\n{0}";
                    case Languages.Italian:
                        return "Percorso file non valido:\n{0}";
                    case Languages.Chinese:
                        return "无效文件路径:\n{0}";
                    case Languages.ChineseTrad:
                        return "無效文件路徑:\n{0}";
                    case Languages.German:
                        return "Ungültiger Dateipfad:\n{0}";
                    case Languages.Turkish:
                        return "Geçersiz dosya konumu:\n{0}";
                    case Languages.Georgian:
                        return "ფაილის მისამართი არასწორია:\n{0}";
                    case Languages.Polish:
                        return "Błędna ścieżka do pliku:\n{0}";
                    case Languages.Danish:
                        return "Ugyldig filplacering:\n{0}";
                    case Languages.Hungarian:
                        return "Érvénytelen fájlútvonal:\n{0}";
                    case Languages.Dutch:
                        return "Ongeldig bestandspad:\n{0}";
                    case Languages.Swedish:
                        return "Ogiltig filväg:\n{0}";
                    case Languages.Czech:
                        return "Neplatná cesta:\n{0}";
                    case Languages.Norwegian:
                        return "Ugyldig filbane:\n{0}";
                    case Languages.Vietnamese:
                        return "Đường dẫn tệp không hợp lệ:\n{0}";
                    case Languages.Korean:
                        return "파일 경로가 올바르지 않습니다:\n{0}";
                    // The space before the colon follows French typography and is part of the
                    // returned template, ahead of the line break.
                    case Languages.French:
                        return "Chemin invalide :\n{0}";
                    // The English fallback keeps the same {0} and \n layout as the translations,
                    // so formatting code needs no per-language branch even when lang has no case.
                    default:
                        return "Invalid file path:\n{0}";
                }
            }
        }

        /// <summary>
        /// Returns a success message with no placeholders, suitable for a status line or a message
        /// box once an operation has finished.
        /// </summary>
        public static string OperationSucceeded
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Operación completada";
                    case Languages.Ukrainian:
                        return "Операцію виконано вдало";
                    case Languages.Russian:
                        return "Операция выполнена успешно";
                    case Languages.Portuguese:
                        return "Operação bem sucedidada";
                    case Languages.Brazilian:
                        return "Operação bem sucedida";
                    case Languages.Japanese:
                        return "操作が正常に完了しました";
                    case Languages.Arabic:
                        return "عملية ناجحة";
                    case Languages.Italian:
                        return "Operazione completata";
                    case Languages.Chinese:
                        return "操作成功";
                    // Simplified and Traditional Chinese return identical text here, yet they stay
                    // separate cases so that either one can change without affecting the other.
                    case Languages.ChineseTrad:
                        return "操作成功";
                    case Languages.German:
                        return "Vorgang erfolgreich";
                    case Languages.Turkish:
                        return "İşlem başarılı";
                    case Languages.Georgian:
                        return "დასრულდა";
                    case Languages.Polish:
                        return "Operacja się powiodła";
                    case Languages.Danish:
                        return "Handling gennemført";
                    case Languages.Hungarian:
                        return "Művelet sikeres";
                    case Languages.Dutch:
                        return "Operatie geslaagd";
                    case Languages.Swedish:
                        return "Handling genomförd";
                    case Languages.Czech:
                        return "Operace se zdařila";
                    case Languages.Norwegian:
                        return "Handlingen vellykkes";
                    case Languages.Vietnamese:
                        return "Thao tác thành công";
                    case Languages.Korean:
                        return "작업을 완료했습니다";
                    case Languages.French:
                        // Of all the texts in this property, only the French one ends with a
                        // period. A caller that appends its own punctuation would double it for
                        // French.
                        return "L'opération a réussi.";
                    default:
                        return "Operation succeeded";
                }
            }
        }

        /// <summary>
        /// Returns a short sentence reporting that there is nothing to modify. Most translations
        /// end with a period, so callers can show it as a complete sentence without adding
        /// punctuation.
        /// </summary>
        public static string NothingToChange
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Nada por modificar.";
                    case Languages.Ukrainian:
                        return "Нічого змінювати.";
                    case Languages.Russian:
                        return "Нечего изменять.";
                    case Languages.Portuguese:
                        return "Nada para mudar.";
                    case Languages.Brazilian:
                        return "Nada para alterar.";
                    case Languages.Japanese:
                        // The Japanese text ends with an ASCII period rather than the Japanese
                        // full stop used in other Japanese texts here. The getter returns it
                        // exactly as written.
                        return "変更する内容がありません.";
                    case Languages.Arabic:
                        return "لا شيء للتغيير.";
                    case Languages.Italian:
                        return "Niente da cambiare.";
                    case Languages.Chinese:
                        return "无变更.";
                    case Languages.ChineseTrad:
                        return "無變更.";
                    case Languages.German:
                        return "Keine Änderung.";
                    case Languages.Turkish:
                        return "Değiştirilecek bir şey yok.";
                    case Languages.Georgian:
                        return "შესაცვლელი არაფერია.";
                    case Languages.Polish:
                        return "Nie ma nic do zmiany.";
                    case Languages.Danish:
                        return "Intet at ændre.";
                    case Languages.Hungarian:
                        return "Nincs változtatnivaló.";
                    case Languages.Dutch:
                        return "Er is niets gewijzigd.";
                    case Languages.Swedish:
                        return "Inget att ändra.";
                    case Languages.Czech:
                        return "Nic ke změnění.";
                    case Languages.Norwegian:
                        return "Ingenting å endre.";
                    case Languages.Vietnamese:
                        return "Không có gì để thay đổi.";
                    case Languages.Korean:
                        return "변경할 내용이 없습니다.";
                    case Languages.French:
                        return "Rien à changer.";
                    default:
                        return "Nothing to change.";
                }
            }
        }

        /// <summary>
        /// Returns a message naming a 256 MB size limit. The number is literal text inside each
        /// translation, and no size check happens here. A limit enforced by callers and the limit
        /// shown to users therefore have to be kept in step by hand, by editing every case plus the
        /// default.
        /// </summary>
        public static string ThisFeatureDoesNotSupportFileBiggerThan256MB
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Esta función no soporta archivos mayores de 256MB.";
                    case Languages.Ukrainian:
                        return "Ця функція не підтримує файли більші за 256 МБ.";
                    case Languages.Russian:
                        return "Эта функция не поддерживает файлы размером больше 256 МБ.";
                    case Languages.Portuguese:
                        return "Esta funcionalidade não suporta ficheiros maiores do que 256MB";
                    case Languages.Brazilian:
                        return "Este recurso não suporta arquivos maiores que 256 MB.";
                    case Languages.Japanese:
                        // The Japanese text writes the size as "256 MB" with a space. Other
                        // translations write "256MB" with no space, and the French text uses "Mo".
                        // Each spelling is returned as it stands, so code that searches the
                        // message for a fixed substring would not match across languages.
                        return "本機能では、サイズが256 MBより大きいファイルを扱うことができません。";
                    case Languages.Arabic:
                        return "هذه الميزة لا تدعم ملف اكبر من 256 م ب";
                    case Languages.Italian:
                        return "Questa funzione non supporta file più grandi di 256MB";
                    case Languages.Chinese:
                        return "此项功能不支持大于256MB的文件.";
                    case Languages.ChineseTrad:
                        return "此項功能不支持大於256MB的文件.";
                    case Languages.German:
                        return "Diese Funktion unterstützt keine Dateien größer als 256MB.";
                    case Languages.Turkish:
                        return "Bu özellik 256 MB'den daha büyük dosyaları desteklemez.";
                    case Languages.Georgian:
                        return "ამ ფუნქციაში 256მბ-ზე დიდი ფაილები, მხარდაჭერეილი არ არის.";
                    case Languages.Polish:
                        return "Ta funkcja nie obsługuje plików większych niż 256 MB";
                    case Languages.Danish:
                        return "Denne funktion støtter ikke filer over 256 MB.";
                    case Languages.Hungarian:
                        return "Ez a lehetőség nem támogatja a 256MB-nál nagyobb fájlokat.";
                    case Languages.Dutch:
                        return "Deze functie ondersteunt geen bestanden die groter zijn dan 256MB.";
                    case Languages.Swedish:
                        return "Den här funktionen stöder inte filer som är större än 256 MB.";
                    case Languages.Czech:
                        return "Tato funkce nepodporuje soubory větší než 256MB.";
                    case Languages.Norwegian:
                        return "Denne funksjonen støtter ikke filer større enn 256 MB.";
                    case Languages.Vietnamese:
                        return "Tính năng này không hỗ trợ tệp lớn hơn 256 MB.";
                    case Languages.Korean:
                        return "이 기능은 256MB보다 큰 파일을 지원하지 않습니다.";
                    case Languages.French:
                        return "Cette fonctionnalité ne supporte pas des fichiers de plus de 256Mo.";
                    default:
                        return "This feature does not support files bigger than 256MB.";
                }
            }
        }

        /// <summary>
        /// Returns a request to convert a video before continuing. It is plain text with no
        /// placeholder, so it cannot name the file concerned. A caller that wants the file name has
        /// to show it separately.
        /// </summary>
        public static string PleaseConvertYourVideoFirst
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Por favor, primero convierta su video.";
                    case Languages.Ukrainian:
                        return "Будь ласка, спершу конвертуйте Ваше відео.";
                    case Languages.Russian:
                        return "Пожалуйста, сначала конвертируйте своё видео.";
                    case Languages.Portuguese:
                        return "Por favor converta primeiro o seu vídeo.";
                    case Languages.Brazilian:
                        return "Por favor, converta seu vídeo primeiro.";
                    case Languages.Japanese:
                        return "先に動画を変換してください。";
                    case Languages.Arabic:
                        return "رجاء حول فيديوهاتك اولا";
                    case Languages.Italian:
                        return "Per favore prima converti il tuo video.";
                    case Languages.Chinese:
                        return "请先转换你的影像文件.";
                    case Languages.ChineseTrad:
                        return "請先轉換你的影像檔案.";
                    case Languages.German:
                        return "Bitte wandeln Sie das Video erst um.";
                    case Languages.Turkish:
                        return "Lütfen önce videonuzu dönüştürünüz.";
                    case Languages.Georgian:
                        return "პირველ რიგში გადააკონვერტირეთ ვიდეო.";
                    case Languages.Polish:
                        return "Najpierw przekonwertuj wideo";
                    case Languages.Danish:
                        return "Konvertér videoen først.";
                    case Languages.Hungarian:
                        return "Kérlek először konvertáld át a videódat.";
                    case Languages.Dutch:
                        return "Converteer eerst uw video.";
                    case Languages.Swedish:
                        return "Konvertera din video först.";
                    case Languages.Czech:
                        return "Nejprve zkonvertujte vaše video";
                    case Languages.Norwegian:
                        return "Vennligst konverter videoen din først.";
                    case Languages.Vietnamese:
                        return "Vui lòng chuyển đổi video trước.";
                    case Languages.Korean:
                        return "먼저 동영상을 변환하세요.";
                    case Languages.French:
                        return "Veuillez d'abord convertir votre vidéo.";
                    default:
                        return "Please convert your video first.";
                }
            }
        }

        /// <summary>
        /// Returns a short phrase describing video and sound being combined, with no placeholder.
        /// Any progress figure or file name shown with it has to be composed by the caller.
        /// </summary>
        public static string MergingVideoAndSound
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Combinar video y sonido";
                    case Languages.Ukrainian:
                        return "Об’єднання відео та звуку";
                    case Languages.Russian:
                        return "Слияние видео и звука";
                    case Languages.Portuguese:
                        return "A unir vídeo e som";
                    case Languages.Brazilian:
                        return "Mesclando vídeo e áudio";
                    case Languages.Japanese:
                        return "動画と音声の結合";
                    case Languages.Arabic:
                        return "دمج الفيديو والصوت";
                    case Languages.Italian:
                        return "Unione video e suono";
                    case Languages.Chinese:
                        return "合并视频和声音";
                    case Languages.ChineseTrad:
                        return "合併視頻和聲音";
                    case Languages.German:
                        return "Video und Sound zusammenfügen";
                    case Languages.Turkish:
                        return "Video ve ses birleştirilmesi";
                    case Languages.Georgian:
                        // Like some other translations, the Georgian and Vietnamese texts are
                        // worded as an ongoing action, while the English fallback is a bare
                        // phrase. The getter returns each one as it is written.
                        return "მიმდინარეობს ვიდეოს და აუდიოს შეერთება";
                    case Languages.Polish:
                        return "Łączenie wideo i dźwięku";
                    case Languages.Danish:
                        return "Forener lyd og video";
                    case Languages.Hungarian:
                        return "Videó és hang összefűzése";
                    case Languages.Dutch:
                        return "Video en geluid samenvoegen";
                    case Languages.Swedish:
                        return "Slå samman video och ljud";
                    case Languages.Czech:
                        return "Spojování videa a zvuku";
                    case Languages.Norwegian:
                        return "Slår sammen video og lyd";
                    case Languages.Vietnamese:
                        return "Đang ghép video và âm thanh";
                    case Languages.Korean:
                        return "동영상과 소리 병합 중";
                    case Languages.French:
                        return "Fusion vidéo / audio";
                    default:
                        return "Merging video and sound";
                }
            }
        }

        /// <summary>
        /// Returns a one-line description of sending e-mail with a single click. It is plain text
        /// with no access-key marker, unlike the attachment label below.
        /// </summary>
        public static string SendEMailInOneClick
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Enviar un e-mail con un click.";
                    case Languages.Ukrainian:
                        return "Надіслати ел. листа в один притиск.";
                    case Languages.Russian:
                        return "Отправить e-mail одним щелчком мыши.";
                    case Languages.Portuguese:
                        return "Envie e-mail num clique.";
                    case Languages.Brazilian:
                        return "Enviar e-mail em um clique.";
                    case Languages.Japanese:
                        return "ワンクリックでEメールを送信";
                    case Languages.Arabic:
                        return "ارسل بريد الكتروني في نقرة واحدة";
                    case Languages.Italian:
                        return "Invia email in un click.";
                    case Languages.Chinese:
                        return "点击发送e-mail.";
                    case Languages.ChineseTrad:
                        return "點擊發送e-mail.";
                    case Languages.German:
                        return "E-Mail mit einem Klick senden.";
                    case Languages.Turkish:
                        return "Tek tıklamayla e-posta gönderiniz.";
                    case Languages.Georgian:
                        return "ელ.ფოსტის გაგზავნა ერთი მოქმედებით.";
                    case Languages.Polish:
                        return "Wyślij e-mail jednym kliknięciem";
                    case Languages.Danish:
                        return "Send mail med et enkelt klik.";
                    case Languages.Hungarian:
                        return "Email küldése egyetlen kattintással.";
                    case Languages.Dutch:
                        return "Verstuur met één klik een e-mail.";
                    case Languages.Swedish:
                        return "Skicka epost med ett klick.";
                    case Languages.Czech:
                        return "Odeslat e-mail jedním kliknutím.";
                    case Languages.Norwegian:
                        return "Send e-post med ett klikk.";
                    case Languages.Vietnamese:
                        return "Gửi email chỉ với một cú nhấp chuột.";
                    case Languages.Korean:
                        return "클릭 한 번으로 이메일을 보냅니다.";
                    case Languages.French:
                        return "Envoyer un e-mail en un seul clic.";
                    default:
                        return "Send e-mail in one click.";
                }
            }
        }

        /// <summary>
        /// Returns label text in which &amp; marks the following character as the keyboard access
        /// key, for controls that read &amp; that way. For example, "Attach as &amp;PDF" shows as
        /// "Attach as PDF" with P underlined, and Alt+P triggers it. A control that does not read
        /// &amp; that way shows the ampersand as a literal character.
        /// </summary>
        public static string AttachAsPdf
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Adjuntar como &PDF";
                    case Languages.Ukrainian:
                        return "Приєднати як &PDF";
                    case Languages.Russian:
                        return "Присоединить как &PDF файл";
                    case Languages.Portuguese:
                        return "Anexar como &PDF";
                    case Languages.Brazilian:
                        return "Anexar como &PDF";
                    case Languages.Japanese:
                        // The Japanese, Arabic, Chinese, Traditional Chinese and Georgian texts
                        // have no &, so the control has no access key in those languages.
                        return "PDFとして添付";
                    case Languages.Arabic:
                        return "ارفاق مستند محمول";
                    case Languages.Italian:
                        return "Allega come &PDF";
                    case Languages.Chinese:
                        return "添加PDF文件";
                    case Languages.ChineseTrad:
                        return "新增PDF檔案";
                    case Languages.German:
                        return "Als &PDF anhängen";
                    case Languages.Turkish:
                        return "&PDF olarak ekle";
                    case Languages.Georgian:
                        return "PDF-ად დართვა";
                    case Languages.Polish:
                        return "Załącz jako &PDF";
                    case Languages.Danish:
                        return "Vedhæft som &PDF";
                    case Languages.Hungarian:
                        // The & comes before the t of "Csatolás", so in Hungarian the access key
                        // is T rather than P.
                        return "Csa&tolás PDF-ként";
                    case Languages.Dutch:
                        return "Als &PDF bijvoegen";
                    case Languages.Swedish:
                        // The trailing space after &PDF, here and in the Norwegian text, is part
                        // of the returned label and is shown as written.
                        return "Fäst som &PDF ";
                    case Languages.Czech:
                        return "Připojit jako &PDF";
                    case Languages.Norwegian:
                        return "Legg ved som &PDF ";
                    case Languages.Vietnamese:
                        return "Đính kèm dưới dạng &PDF";
                    case Languages.Korean:
                        // The Korean text follows the style of adding the key as "(&P)" after the
                        // words, so the access key stays P even though the label's letters have no
                        // P.
                        return "PDF로 첨부(&P)";
                    case Languages.French:
                        // The French label names a PDF file and says "send" rather than "attach".
                        // The access key is still P.
                        return "Envoyer en tant que fichier &PDF";
                    default:
                        return "Attach as &PDF";
                }
            }
        }

        /// <summary>
        /// Returns a question for an error message about disk space, without a placeholder. The
        /// amount of space needed or available is not part of this text, and a caller must add it
        /// if wanted.
        /// </summary>
        public static string IsThereEnoughtSpaceOnYourDisk
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "¿Hay suficiente espacio en su disco?";
                    case Languages.Ukrainian:
                        return "Чи достатньо вільного простору на Вашому диску?";
                    case Languages.Russian:
                        return "На Вашем диске достаточно свободного места?";
                    case Languages.Portuguese:
                        return "Há espaço suficiente no disco?";
                    case Languages.Brazilian:
                        return "Há espaço em disco suficiente?";
                    case Languages.Japanese:
                        // The Japanese and Chinese texts end with their own question marks
                        // (full-width in Japanese, ASCII in Chinese). The French and Danish texts
                        // put a space before the question mark. Each text is returned exactly as
                        // written.
                        return "ディスクに十分な空き領域がありますか？";
                    case Languages.Arabic:
                        return "هل السعة كافية هناك على قرصك؟";
                    case Languages.Italian:
                        return "C'è abbastanza spazio sul tuo disco?";
                    case Languages.Chinese:
                        return "你的磁盘有足够的空间吗?";
                    case Languages.ChineseTrad:
                        return "你的硬碟有足夠的空間嗎?";
                    case Languages.German:
                        return "Haben Sie ausreichend Speicherplatz auf der Festplatte?";
                    case Languages.Turkish:
                        return "Diskinizde yeterli boş alan var mı?";
                    case Languages.Georgian:
                        return "არის საკმარისი სივრცე მყარ დისკზე?";
                    case Languages.Polish:
                        return "Jest wystarczająco dużo miejsca na dysku?";
                    case Languages.Danish:
                        return "Er der nok plads på din harddisk ?";
                    case Languages.Hungarian:
                        return "Rendelkezel elegendő hellyel a lemezen?";
                    case Languages.Dutch:
                        return "Is er genoeg vrije ruimte op uw disk?";
                    case Languages.Swedish:
                        return "Finns det tillräckligt med plats på din disk?";
                    case Languages.Czech:
                        return "Máte dostatek místa na disku?";
                    case Languages.Norwegian:
                        return "Er det nok plass på disken din?";
                    case Languages.Vietnamese:
                        return "Ổ đĩa của bạn có đủ dung lượng trống không?";
                    case Languages.Korean:
                        return "디스크에 여유 공간이 충분한가요?";
                    case Languages.French:
                        return "L'espace disk est-il suffisant ?";
                    // The English fallback covers every lang value not listed above, as in the
                    // other properties, so this getter always returns a non-empty question.
                    default:
                        return "Is there enough space on your disk?";
                }
            }
        }
    }
}
