/*
 * Returns localized user-interface text through seven static read-only properties: one holds help
 * for a scrolling capture, and six cover a sound-normalization action (its label, progress text,
 * tooltip, and its success, no-sound and failure messages). Every getter switches on the shared
 * private field lang, which its initializer fills from GetDefaultLanguage, and returns a string
 * literal for that language. Each getter lists the same 23 Languages cases in the same order and
 * returns English from its default branch, so a read never returns null and never throws. Nothing
 * is cached, so the text is chosen again on every read.
 */
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Resources;

namespace QuateTia.Screenpresso
{
    /// <summary>
    ///   Ressources fortement typées permettant de rechercher des chaînes localisées.
    /// </summary>
    public static partial class Resources2
    {
        /// <summary>
        /// Help text for scrolling capture. Each variant holds three paragraphs separated by
        /// exactly two \n characters: how to select and scroll the area, which directions work and
        /// what the preview shows, and how to finish or cancel. Whatever displays the text must
        /// treat \n as a line break. Keep the two breaks when editing a translation so every
        /// language lays out in the same three paragraphs.
        /// </summary>
        public static string ScrollingCaptureHelpBody
        {
            // The getter has no side effects and does no work beyond the switch, so repeated reads
            // cost only one comparison chain. Because lang is read on every call, a new value in
            // lang shows up at the next read with nothing to rebuild.
            get
            {
                // Case order has no effect on the result, since each Languages value can match
                // only one label. C# rejects a duplicate label at compile time, so a language
                // cannot be listed twice by mistake.
                switch (lang)
                {
                    // ChineseTrad and Chinese (the case further down) are separate enum values
                    // with separate texts, in traditional and simplified characters. Adding a
                    // language means adding a case here and in each of the other six getters. A
                    // language left out of any one getter silently gets the English default for
                    // that string only.
                    case Languages.ChineseTrad:
                        return "選取要擷取的區域（不含捲軸），然後用滑鼠滾輪、捲軸或鍵盤自行捲動。\n可以向上、下、左、右捲動，也可以回到已擷取的部分。區域旁邊的預覽會顯示正在拼接的影像。\n按 Enter 或按一下「完成」結束，按 Esc 取消。";
                    // Key names differ from language to language (Entrée here, Eingabetaste,
                    // Invio, Intro, Retur below), and they are not a shared token. If the finish
                    // or cancel keys change, every variant must be edited by hand.
                    case Languages.French:
                        return "Sélectionnez la zone à capturer, sans les barres de défilement, puis faites-la défiler vous-même avec la molette, la barre de défilement ou le clavier.\nVous pouvez défiler vers le haut, le bas, la gauche et la droite, et revenir sur les parties déjà capturées. L'aperçu à côté de la zone montre l'image en cours d'assemblage.\nAppuyez sur Entrée ou cliquez sur Terminer pour finir, ou sur Échap pour annuler.";
                    case Languages.German:
                        return "Wählen Sie den aufzunehmenden Bereich ohne Bildlaufleisten aus und scrollen Sie ihn dann selbst mit dem Mausrad, der Bildlaufleiste oder der Tastatur.\nSie können nach oben, unten, links und rechts scrollen und zu bereits erfassten Teilen zurückkehren. Die Vorschau neben dem Bereich zeigt das entstehende Bild.\nDrücken Sie die Eingabetaste oder klicken Sie auf Fertig, um abzuschließen, oder Esc zum Abbrechen.";
                    case Languages.Italian:
                        return "Seleziona l'area da catturare, senza le barre di scorrimento, poi scorrila tu stesso con la rotellina del mouse, la barra di scorrimento o la tastiera.\nPuoi scorrere in alto, in basso, a sinistra e a destra, e tornare sulle parti già catturate. L'anteprima accanto all'area mostra l'immagine in composizione.\nPremi Invio o fai clic su Fine per terminare, oppure Esc per annullare.";
                    case Languages.Spanish:
                        return "Seleccione el área que desea capturar, sin las barras de desplazamiento, y desplácela usted mismo con la rueda del ratón, la barra de desplazamiento o el teclado.\nPuede desplazarse hacia arriba, abajo, izquierda y derecha, y volver a las partes ya capturadas. La vista previa junto al área muestra la imagen que se va formando.\nPulse Intro o haga clic en Terminar para acabar, o Esc para cancelar.";
                    case Languages.Turkish:
                        return "Yakalanacak alanı kaydırma çubukları olmadan seçin, ardından fare tekerleği, kaydırma çubuğu veya klavye ile kendiniz kaydırın.\nYukarı, aşağı, sola ve sağa kaydırabilir, yakalanmış bölümlere geri dönebilirsiniz. Alanın yanındaki önizleme, birleştirilen görüntüyü gösterir.\nBitirmek için Enter tuşuna basın veya Bitti'ye tıklayın, iptal etmek için Esc tuşuna basın.";
                    // Brazilian and Portuguese are distinct values, and their help texts differ in
                    // wording (rolar against deslocar, mouse against rato), so these two cases
                    // cannot share one return.
                    case Languages.Brazilian:
                        return "Selecione a área a capturar, sem as barras de rolagem, e role-a você mesmo com a roda do mouse, a barra de rolagem ou o teclado.\nVocê pode rolar para cima, para baixo, para a esquerda e para a direita, e voltar às partes já capturadas. A visualização ao lado da área mostra a imagem sendo montada.\nPressione Enter ou clique em Concluir para terminar, ou Esc para cancelar.";
                    case Languages.Portuguese:
                        return "Selecione a área a capturar, sem as barras de deslocamento, e desloque-a você mesmo com a roda do rato, a barra de deslocamento ou o teclado.\nPode deslocar para cima, para baixo, para a esquerda e para a direita, e voltar às partes já capturadas. A pré-visualização ao lado da área mostra a imagem a ser montada.\nPrima Enter ou clique em Concluir para terminar, ou Esc para cancelar.";
                    case Languages.Arabic:
                        return "حدد المنطقة المراد التقاطها دون أشرطة التمرير، ثم مرّرها بنفسك باستخدام عجلة الماوس أو شريط التمرير أو لوحة المفاتيح.\nيمكنك التمرير لأعلى ولأسفل ولليسار ولليمين، والعودة إلى الأجزاء التي تم التقاطها. تعرض المعاينة بجانب المنطقة الصورة أثناء تجميعها.\nاضغط Enter أو انقر تم للإنهاء، أو Esc للإلغاء.";
                    case Languages.Georgian:
                        return "აირჩიეთ გადასაღები არე გადახვევის ზოლების გარეშე, შემდეგ თავად გადაახვიეთ მაუსის ბორბლით, გადახვევის ზოლით ან კლავიატურით.\nშეგიძლიათ გადახვევა ზემოთ, ქვემოთ, მარცხნივ და მარჯვნივ და უკვე გადაღებულ ნაწილებზე დაბრუნება. არის გვერდით მდებარე გადახედვა აჩვენებს აწყობილ სურათს.\nდასასრულებლად დააჭირეთ Enter-ს ან დააწკაპუნეთ „დასრულებაზე“, გასაუქმებლად კი Esc-ს.";
                    case Languages.Russian:
                        return "Выделите область для захвата без полос прокрутки, затем прокручивайте её сами колесом мыши, полосой прокрутки или клавиатурой.\nМожно прокручивать вверх, вниз, влево и вправо и возвращаться к уже захваченным частям. Предпросмотр рядом с областью показывает собираемое изображение.\nНажмите Enter или «Готово», чтобы завершить, или Esc для отмены.";
                    case Languages.Japanese:
                        return "スクロールバーを含めずにキャプチャする領域を選択し、マウスホイール、スクロールバー、またはキーボードで自分でスクロールします。\n上下左右にスクロールでき、取り込み済みの部分に戻ることもできます。領域の横のプレビューに、組み立て中の画像が表示されます。\nEnter キーを押すか［完了］をクリックすると終了し、Esc キーでキャンセルします。";
                    case Languages.Ukrainian:
                        return "Виділіть область для захоплення без смуг прокручування, потім прокручуйте її самостійно коліщатком миші, смугою прокручування або клавіатурою.\nМожна прокручувати вгору, вниз, ліворуч і праворуч та повертатися до вже захоплених частин. Попередній перегляд поруч з областю показує зображення, що складається.\nНатисніть Enter або «Готово», щоб завершити, або Esc для скасування.";
                    case Languages.Chinese:
                        return "选择要捕获的区域（不含滚动条），然后用鼠标滚轮、滚动条或键盘自行滚动。\n可以向上、下、左、右滚动，也可以回到已捕获的部分。区域旁边的预览会显示正在拼接的图像。\n按 Enter 或单击“完成”结束，按 Esc 取消。";
                    case Languages.Polish:
                        return "Zaznacz obszar do przechwycenia bez pasków przewijania, a następnie przewijaj go samodzielnie kółkiem myszy, paskiem przewijania lub klawiaturą.\nMożesz przewijać w górę, w dół, w lewo i w prawo oraz wracać do przechwyconych części. Podgląd obok obszaru pokazuje składany obraz.\nNaciśnij Enter lub kliknij Gotowe, aby zakończyć, albo Esc, aby anulować.";
                    case Languages.Danish:
                        return "Vælg det område, der skal optages, uden rullepaneler, og rul det derefter selv med musehjulet, rullepanelet eller tastaturet.\nDu kan rulle op, ned, til venstre og til højre og gå tilbage til dele, der allerede er optaget. Eksemplet ved siden af området viser billedet, mens det samles.\nTryk på Enter eller klik på Færdig for at afslutte, eller Esc for at annullere.";
                    case Languages.Hungarian:
                        return "Jelölje ki a rögzítendő területet görgetősávok nélkül, majd görgesse saját maga az egérgörgővel, a görgetősávval vagy a billentyűzettel.\nGörgethet felfelé, lefelé, balra és jobbra, és visszatérhet a már rögzített részekhez. A terület melletti előnézet mutatja az összeálló képet.\nA befejezéshez nyomja meg az Entert vagy kattintson a Kész gombra, a megszakításhoz az Esc billentyűt.";
                    case Languages.Dutch:
                        return "Selecteer het gebied dat u wilt vastleggen, zonder schuifbalken, en scroll het zelf met het muiswiel, de schuifbalk of het toetsenbord.\nU kunt omhoog, omlaag, naar links en naar rechts scrollen en teruggaan naar delen die al zijn vastgelegd. Het voorbeeld naast het gebied toont de afbeelding die wordt samengesteld.\nDruk op Enter of klik op Gereed om te voltooien, of op Esc om te annuleren.";
                    case Languages.Swedish:
                        return "Markera området som ska fångas, utan rullningslister, och rulla det sedan själv med mushjulet, rullningslisten eller tangentbordet.\nDu kan rulla uppåt, nedåt, åt vänster och åt höger, och gå tillbaka till delar som redan fångats. Förhandsvisningen bredvid området visar bilden som sätts ihop.\nTryck på Retur eller klicka på Klar för att slutföra, eller Esc för att avbryta.";
                    case Languages.Czech:
                        return "Vyberte oblast k zachycení bez posuvníků a poté ji sami posouvejte kolečkem myši, posuvníkem nebo klávesnicí.\nMůžete posouvat nahoru, dolů, doleva i doprava a vracet se k již zachyceným částem. Náhled vedle oblasti ukazuje skládaný obrázek.\nStiskněte Enter nebo klikněte na Hotovo pro dokončení, nebo Esc pro zrušení.";
                    case Languages.Norwegian:
                        return "Velg området som skal fanges, uten rullefelt, og rull det deretter selv med musehjulet, rullefeltet eller tastaturet.\nDu kan rulle opp, ned, til venstre og til høyre, og gå tilbake til deler som allerede er fanget. Forhåndsvisningen ved siden av området viser bildet som settes sammen.\nTrykk Enter eller klikk Ferdig for å fullføre, eller Esc for å avbryte.";
                    case Languages.Vietnamese:
                        return "Chọn vùng cần chụp, không bao gồm thanh cuộn, rồi tự cuộn bằng con lăn chuột, thanh cuộn hoặc bàn phím.\nBạn có thể cuộn lên, xuống, sang trái, sang phải và quay lại những phần đã chụp. Bản xem trước bên cạnh vùng chọn hiển thị ảnh đang được ghép.\nNhấn Enter hoặc bấm Xong để hoàn tất, hoặc Esc để hủy.";
                    case Languages.Korean:
                        return "스크롤 막대를 제외하고 캡처할 영역을 선택한 다음, 마우스 휠, 스크롤 막대 또는 키보드로 직접 스크롤하세요.\n위, 아래, 왼쪽, 오른쪽으로 스크롤할 수 있으며 이미 캡처한 부분으로 돌아갈 수도 있습니다. 영역 옆의 미리 보기에 조합 중인 이미지가 표시됩니다.\nEnter 키를 누르거나 [완료]를 클릭하여 마치거나, Esc 키를 눌러 취소하세요.";
                    // Returns English for any Languages value not matched above. That includes
                    // enum members that have no case and any integer cast to Languages that names
                    // no member, so an unexpected language still gets readable text instead of
                    // null or an exception.
                    default:
                        return "Select the area to capture, without the scrollbars, then scroll it yourself with the mouse wheel, the scrollbar or the keyboard.\nYou can scroll up, down, left and right, and go back over parts already captured. The preview beside the area shows the image being assembled.\nPress Enter or click Done to finish, or Esc to cancel.";
                }
            }
        }

        /// <summary>
        ///   Recherche la chaîne traduite pour NormalizeSound.
        /// </summary>
        public static string NormalizeSound
        {
            // Short action label with no trailing punctuation. NormalizingSound, by contrast, ends
            // every variant with an ellipsis, which keeps the idle label and the in-progress text
            // visually distinct.
            get
            {
                // Same 23 labels as every other getter here. Keeping the lists aligned across
                // getters is the only thing that ensures a language gets all seven strings
                // translated rather than a mix with English.
                switch (lang)
                {
                    case Languages.ChineseTrad:
                        return "標準化音量";
                    case Languages.French:
                        return "Normaliser le son";
                    case Languages.German:
                        return "Ton normalisieren";
                    case Languages.Italian:
                        return "Normalizza l'audio";
                    case Languages.Spanish:
                        return "Normalizar el sonido";
                    case Languages.Turkish:
                        return "Sesi normalleştir";
                    case Languages.Brazilian:
                        return "Normalizar o som";
                    // Brazilian and Portuguese return identical text here, as do Danish and
                    // Norwegian below. C# allows stacking case labels over one return, but
                    // separate cases let one variant change on its own, as the Portuguese pair
                    // already does in the help text and in NormalizingSound.
                    case Languages.Portuguese:
                        return "Normalizar o som";
                    case Languages.Arabic:
                        return "توحيد مستوى الصوت";
                    case Languages.Georgian:
                        return "ხმის ნორმალიზება";
                    case Languages.Russian:
                        return "Нормализовать звук";
                    case Languages.Japanese:
                        return "音量を正規化";
                    case Languages.Ukrainian:
                        return "Нормалізувати звук";
                    case Languages.Chinese:
                        return "标准化音量";
                    case Languages.Polish:
                        return "Normalizuj dźwięk";
                    case Languages.Danish:
                        return "Normaliser lyden";
                    case Languages.Hungarian:
                        return "Hangerő normalizálása";
                    case Languages.Dutch:
                        return "Geluid normaliseren";
                    case Languages.Swedish:
                        return "Normalisera ljudet";
                    case Languages.Czech:
                        return "Normalizovat zvuk";
                    case Languages.Norwegian:
                        return "Normaliser lyden";
                    case Languages.Vietnamese:
                        return "Chuẩn hóa âm thanh";
                    case Languages.Korean:
                        return "소리 정규화";
                    // English fallback for any unlisted value, matching the default of every other
                    // getter so an unsupported language sees English consistently across all seven
                    // strings.
                    default:
                        return "Normalize sound";
                }
            }
        }

        /// <summary>
        ///   Recherche la chaîne traduite pour SoundNormalized.
        /// </summary>
        public static string SoundNormalized
        {
            // Completion message shown as plain text. It has no placeholder, so it can be used as
            // is without String.Format. Every variant is a short phrase without a final period.
            get
            {
                switch (lang)
                {
                    // Each variant states that normalization is done. None mentions the target
                    // loudness, which appears only in the tooltip text.
                    case Languages.ChineseTrad:
                        return "音量已標準化";
                    case Languages.French:
                        return "Son normalisé";
                    case Languages.German:
                        return "Ton normalisiert";
                    case Languages.Italian:
                        return "Audio normalizzato";
                    case Languages.Spanish:
                        return "Sonido normalizado";
                    case Languages.Turkish:
                        return "Ses normalleştirildi";
                    case Languages.Brazilian:
                        return "Som normalizado";
                    case Languages.Portuguese:
                        return "Som normalizado";
                    case Languages.Arabic:
                        return "تم توحيد مستوى الصوت";
                    case Languages.Georgian:
                        return "ხმა ნორმალიზებულია";
                    case Languages.Russian:
                        return "Звук нормализован";
                    case Languages.Japanese:
                        return "音量を正規化済み";
                    case Languages.Ukrainian:
                        return "Звук нормалізовано";
                    case Languages.Chinese:
                        return "音量已标准化";
                    case Languages.Polish:
                        return "Dźwięk znormalizowany";
                    case Languages.Danish:
                        return "Lyden er normaliseret";
                    case Languages.Hungarian:
                        return "Hangerő normalizálva";
                    case Languages.Dutch:
                        return "Geluid genormaliseerd";
                    case Languages.Swedish:
                        return "Ljudet är normaliserat";
                    case Languages.Czech:
                        return "Zvuk normalizován";
                    case Languages.Norwegian:
                        return "Lyden er normalisert";
                    case Languages.Vietnamese:
                        return "Đã chuẩn hóa âm thanh";
                    case Languages.Korean:
                        return "소리 정규화됨";
                    default:
                        return "Sound normalized";
                }
            }
        }

        /// <summary>
        ///   Recherche la chaîne traduite pour NormalizingSound.
        /// </summary>
        public static string NormalizingSound
        {
            // Progress text. Every variant ends with the single ellipsis character (…) rather than
            // three periods. Keep that character when editing so all languages end the same way
            // and take the same width at the end.
            get
            {
                switch (lang)
                {
                    case Languages.ChineseTrad:
                        return "正在標準化…";
                    case Languages.French:
                        return "Normalisation…";
                    case Languages.German:
                        return "Normalisierung…";
                    case Languages.Italian:
                        return "Normalizzazione…";
                    case Languages.Spanish:
                        return "Normalizando…";
                    case Languages.Turkish:
                        return "Normalleştiriliyor…";
                    case Languages.Brazilian:
                        return "Normalizando…";
                    // Portuguese uses the "A normalizar" progressive form while Brazilian above
                    // uses the gerund "Normalizando", so these two cases return different strings
                    // here even though they match in NormalizeSound.
                    case Languages.Portuguese:
                        return "A normalizar…";
                    case Languages.Arabic:
                        return "جارٍ توحيد المستوى…";
                    case Languages.Georgian:
                        return "ნორმალიზება…";
                    case Languages.Russian:
                        return "Нормализация…";
                    case Languages.Japanese:
                        return "正規化中…";
                    case Languages.Ukrainian:
                        return "Нормалізація…";
                    case Languages.Chinese:
                        return "正在标准化…";
                    case Languages.Polish:
                        return "Normalizowanie…";
                    case Languages.Danish:
                        return "Normaliserer…";
                    case Languages.Hungarian:
                        return "Normalizálás…";
                    case Languages.Dutch:
                        return "Normaliseren…";
                    case Languages.Swedish:
                        return "Normaliserar…";
                    case Languages.Czech:
                        return "Normalizace…";
                    case Languages.Norwegian:
                        return "Normaliserer…";
                    case Languages.Vietnamese:
                        return "Đang chuẩn hóa…";
                    case Languages.Korean:
                        return "정규화 중…";
                    // English fallback, also ending with the ellipsis character so it matches the
                    // translated variants.
                    default:
                        return "Normalizing…";
                }
            }
        }

        /// <summary>
        ///   Recherche la chaîne traduite pour NormalizeSoundTooltip.
        /// </summary>
        public static string NormalizeSoundTooltip
        {
            // The loudness target -14 LUFS is literal text inside each of the 24 strings, with an
            // ASCII hyphen-minus, rather than a format argument. Nothing in this getter ties the
            // figure to any numeric setting, so if the target ever differs, all 24 literals need
            // the same edit. Each variant also states that the original recording is kept.
            get
            {
                switch (lang)
                {
                    case Languages.ChineseTrad:
                        // ChineseTrad, Japanese and Chinese wrap the value in full-width
                        // parentheses; the other variants use ASCII ones. Only the figure and unit
                        // inside are the same everywhere.
                        return "將聲音調整為線上影片的標準響度（-14 LUFS）。原始錄製會被保留。";
                    case Languages.French:
                        return "Ajuste le son au volume standard des vidéos en ligne (-14 LUFS). L’enregistrement original est conservé.";
                    case Languages.German:
                        return "Passt den Ton an die Standardlautheit von Online-Videos an (-14 LUFS). Die Originalaufnahme bleibt erhalten.";
                    case Languages.Italian:
                        return "Porta l'audio al volume standard dei video online (-14 LUFS). La registrazione originale viene conservata.";
                    case Languages.Spanish:
                        return "Ajusta el sonido al volumen estándar de los vídeos en línea (-14 LUFS). Se conserva la grabación original.";
                    case Languages.Turkish:
                        return "Sesi çevrimiçi videoların standart ses yüksekliğine getirir (-14 LUFS). Orijinal kayıt saklanır.";
                    case Languages.Brazilian:
                        return "Ajusta o som ao volume padrão dos vídeos online (-14 LUFS). A gravação original é mantida.";
                    case Languages.Portuguese:
                        return "Ajusta o som ao volume padrão dos vídeos online (-14 LUFS). A gravação original é mantida.";
                    case Languages.Arabic:
                        return "يضبط الصوت على مستوى الجهارة القياسي لمقاطع الفيديو على الإنترنت (-14 LUFS). يتم الاحتفاظ بالتسجيل الأصلي.";
                    case Languages.Georgian:
                        return "ხმას ონლაინ ვიდეოების სტანდარტულ ხმამაღლობამდე მიიყვანს (-14 LUFS). ორიგინალი ჩანაწერი შენარჩუნდება.";
                    case Languages.Russian:
                        return "Приводит звук к стандартной громкости онлайн-видео (-14 LUFS). Исходная запись сохраняется.";
                    case Languages.Japanese:
                        return "音量をオンライン動画の標準的なラウドネス（-14 LUFS）に合わせます。元の録画は保持されます。";
                    case Languages.Ukrainian:
                        return "Приводить звук до стандартної гучності онлайн-відео (-14 LUFS). Оригінальний запис зберігається.";
                    case Languages.Chinese:
                        return "将声音调整为在线视频的标准响度（-14 LUFS）。原始录制将被保留。";
                    case Languages.Polish:
                        return "Dostosowuje dźwięk do standardowej głośności filmów online (-14 LUFS). Oryginalne nagranie zostaje zachowane.";
                    case Languages.Danish:
                        return "Justerer lyden til standardlydstyrken for onlinevideoer (-14 LUFS). Den originale optagelse bevares.";
                    case Languages.Hungarian:
                        return "A hangot az online videók szabványos hangosságára állítja (-14 LUFS). Az eredeti felvétel megmarad.";
                    case Languages.Dutch:
                        return "Brengt het geluid naar de standaardluidheid van online video's (-14 LUFS). De oorspronkelijke opname blijft bewaard.";
                    case Languages.Swedish:
                        return "Justerar ljudet till standardljudstyrkan för onlinevideor (-14 LUFS). Originalinspelningen behålls.";
                    case Languages.Czech:
                        return "Upraví zvuk na standardní hlasitost online videí (-14 LUFS). Původní nahrávka zůstane zachována.";
                    case Languages.Norwegian:
                        return "Justerer lyden til standard lydstyrke for nettvideoer (-14 LUFS). Det opprinnelige opptaket beholdes.";
                    case Languages.Vietnamese:
                        return "Đưa âm thanh về độ lớn chuẩn của video trực tuyến (-14 LUFS). Bản ghi gốc được giữ lại.";
                    case Languages.Korean:
                        return "소리를 온라인 동영상의 표준 음량(-14 LUFS)으로 맞춥니다. 원본 녹화는 보존됩니다.";
                    // English fallback. Like the translations, it carries the -14 LUFS figure as
                    // fixed text.
                    default:
                        return "Brings the sound to the standard loudness of online videos (-14 LUFS). The original recording is kept.";
                }
            }
        }

        /// <summary>
        ///   Recherche la chaîne traduite pour NoSoundToNormalize.
        /// </summary>
        public static string NoSoundToNormalize
        {
            // Message for a video without sound. Every variant is a full sentence ending in a
            // period, and none has a placeholder, so it needs no formatting.
            get
            {
                switch (lang)
                {
                    case Languages.ChineseTrad:
                        return "此影片沒有可標準化的聲音。";
                    case Languages.French:
                        return "Cette vidéo n’a pas de son à normaliser.";
                    case Languages.German:
                        return "Dieses Video hat keinen Ton, der normalisiert werden kann.";
                    case Languages.Italian:
                        return "Questo video non ha audio da normalizzare.";
                    case Languages.Spanish:
                        return "Este vídeo no tiene sonido que normalizar.";
                    case Languages.Turkish:
                        return "Bu videoda normalleştirilecek ses yok.";
                    case Languages.Brazilian:
                        return "Este vídeo não tem som para normalizar.";
                    case Languages.Portuguese:
                        return "Este vídeo não tem som para normalizar.";
                    case Languages.Arabic:
                        return "لا يحتوي هذا الفيديو على صوت لتوحيد مستواه.";
                    case Languages.Georgian:
                        return "ამ ვიდეოს არ აქვს ნორმალიზებადი ხმა.";
                    case Languages.Russian:
                        return "В этом видео нет звука для нормализации.";
                    case Languages.Japanese:
                        return "この動画には正規化する音声がありません。";
                    case Languages.Ukrainian:
                        return "У цьому відео немає звуку для нормалізації.";
                    case Languages.Chinese:
                        return "此视频没有可标准化的声音。";
                    case Languages.Polish:
                        return "Ten film nie ma dźwięku do znormalizowania.";
                    case Languages.Danish:
                        return "Denne video har ingen lyd at normalisere.";
                    case Languages.Hungarian:
                        return "Ebben a videóban nincs normalizálható hang.";
                    case Languages.Dutch:
                        return "Deze video heeft geen geluid om te normaliseren.";
                    case Languages.Swedish:
                        return "Den här videon har inget ljud att normalisera.";
                    case Languages.Czech:
                        return "Toto video nemá žádný zvuk k normalizaci.";
                    case Languages.Norwegian:
                        return "Denne videoen har ingen lyd å normalisere.";
                    case Languages.Vietnamese:
                        return "Video này không có âm thanh để chuẩn hóa.";
                    case Languages.Korean:
                        return "이 동영상에는 정규화할 소리가 없습니다.";
                    // English fallback for any language without a case above.
                    default:
                        return "This video has no sound to normalize.";
                }
            }
        }

        /// <summary>
        ///   Recherche la chaîne traduite pour NormalizeSoundFailed.
        /// </summary>
        public static string NormalizeSoundFailed
        {
            // Every variant contains the format item {0} exactly once and no other braces, so it
            // works as a composite format string. For example, under English,
            // String.Format(NormalizeSoundFailed, "Disk full") yields "The sound could not be
            // normalized. The video has not changed. Disk full". Shown without formatting, the
            // literal {0} appears. Any literal brace added to a translation must be doubled ({{ or
            // }}), or String.Format throws FormatException.
            get
            {
                switch (lang)
                {
                    // ChineseTrad, Chinese and Japanese put {0} right after the full-width period
                    // with no space, while the other variants leave one space. Formatting with an
                    // empty argument therefore leaves those others with a trailing space; under
                    // French, String.Format(text, "") ends in "modifiée. ".
                    case Languages.ChineseTrad:
                        return "無法標準化聲音。影片未被變更。{0}";
                    case Languages.French:
                        return "Le son n’a pas pu être normalisé. La vidéo n’a pas été modifiée. {0}";
                    case Languages.German:
                        return "Der Ton konnte nicht normalisiert werden. Das Video wurde nicht geändert. {0}";
                    case Languages.Italian:
                        return "Impossibile normalizzare l'audio. Il video non è stato modificato. {0}";
                    case Languages.Spanish:
                        return "No se pudo normalizar el sonido. El vídeo no se ha modificado. {0}";
                    case Languages.Turkish:
                        return "Ses normalleştirilemedi. Video değiştirilmedi. {0}";
                    case Languages.Brazilian:
                        return "Não foi possível normalizar o som. O vídeo não foi alterado. {0}";
                    case Languages.Portuguese:
                        return "Não foi possível normalizar o som. O vídeo não foi alterado. {0}";
                    case Languages.Arabic:
                        return "تعذّر توحيد مستوى الصوت. لم يتم تغيير الفيديو. {0}";
                    case Languages.Georgian:
                        return "ხმის ნორმალიზება ვერ მოხერხდა. ვიდეო არ შეცვლილა. {0}";
                    case Languages.Russian:
                        return "Не удалось нормализовать звук. Видео не изменено. {0}";
                    case Languages.Japanese:
                        return "音声を正規化できませんでした。動画は変更されていません。{0}";
                    case Languages.Ukrainian:
                        return "Не вдалося нормалізувати звук. Відео не змінено. {0}";
                    case Languages.Chinese:
                        return "无法标准化声音。视频未被更改。{0}";
                    case Languages.Polish:
                        return "Nie udało się znormalizować dźwięku. Film nie został zmieniony. {0}";
                    case Languages.Danish:
                        return "Lyden kunne ikke normaliseres. Videoen er ikke ændret. {0}";
                    case Languages.Hungarian:
                        return "A hangot nem sikerült normalizálni. A videó nem változott. {0}";
                    case Languages.Dutch:
                        return "Het geluid kon niet worden genormaliseerd. De video is niet gewijzigd. {0}";
                    case Languages.Swedish:
                        return "Ljudet kunde inte normaliseras. Videon har inte ändrats. {0}";
                    case Languages.Czech:
                        return "Zvuk se nepodařilo normalizovat. Video nebylo změněno. {0}";
                    case Languages.Norwegian:
                        return "Lyden kunne ikke normaliseres. Videoen er ikke endret. {0}";
                    case Languages.Vietnamese:
                        return "Không thể chuẩn hóa âm thanh. Video không bị thay đổi. {0}";
                    case Languages.Korean:
                        return "소리를 정규화할 수 없습니다. 동영상은 변경되지 않았습니다. {0}";
                    default:
                        // English fallback. It keeps the same single {0} so a one-argument
                        // String.Format call works whatever language lang holds.
                        return "The sound could not be normalized. The video has not changed. {0}";
                }
            }
        }

        /// <summary>
        /// The static field initializer runs once during type initialization, before the first
        /// getter reads the field, so every getter sees the language GetDefaultLanguage returned.
        /// The field is private and not readonly: only code within this partial class can assign
        /// it, and because no getter caches its string, a new value takes effect at each getter's
        /// next read.
        /// </summary>
        private static Languages lang = GetDefaultLanguage();
    }
}
