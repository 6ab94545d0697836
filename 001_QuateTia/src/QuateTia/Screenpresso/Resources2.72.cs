/*
 * Returns interface text for the scrolling capture and sound normalization features in the
 * language held by lang, with one static read-only property per message. Each getter compares lang
 * with Languages members at the moment it is read and returns the first matching translation. Any
 * value that none of the tests match gets English. Nothing is cached, so a change to lang shows up
 * on the next read of any property, while text already handed to a control keeps the language it
 * was read in. The help body uses separate if statements instead of one conditional chain, and it
 * tells the two Chinese variants apart through a flag computed first.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for starting the scrolling capture over. The chain is read left to right and the
        /// first true comparison wins. For example, with lang equal to Languages.Japanese, the
        /// first eight tests fail and the ninth returns its text. English has no comparison of its
        /// own and is reached only when every test fails. Portuguese and Brazilian return the same
        /// word but keep separate branches, so either can be changed without touching the other.
        /// </summary>
        static public string ScrollingCaptureRestart { get { return lang == Languages.ChineseTrad ? "重新開始" : lang == Languages.Chinese ? "重新开始" : lang == Languages.German ? "Neu beginnen" : lang == Languages.Turkish ? "Yeniden başlat" : lang == Languages.Georgian ? "თავიდან დაწყება" : lang == Languages.Russian ? "Начать заново" : lang == Languages.Portuguese ? "Recomeçar" : lang == Languages.Brazilian ? "Recomeçar" : lang == Languages.Japanese ? "やり直す" : lang == Languages.Arabic ? "البدء من جديد" : lang == Languages.Italian ? "Ricomincia" : lang == Languages.Ukrainian ? "Почати знову" : lang == Languages.Polish ? "Zacznij od nowa" : lang == Languages.Danish ? "Start forfra" : lang == Languages.Hungarian ? "Újrakezdés" : lang == Languages.Dutch ? "Opnieuw beginnen" : lang == Languages.Swedish ? "Börja om" : lang == Languages.Czech ? "Začít znovu" : lang == Languages.Norwegian ? "Start på nytt" : lang == Languages.Vietnamese ? "Bắt đầu lại" : lang == Languages.Korean ? "다시 시작" : lang == Languages.Spanish ? "Reiniciar" : lang == Languages.French ? "Recommencer" : "Restart"; } }

        /// <summary>
        /// Caption for the scrolling region, built like the restart label. Danish and Norwegian
        /// happen to share a word here. Portuguese and Brazilian differ here ("deslocamento"
        /// against "rolagem"), which is why the two stay separate tests throughout. A language with
        /// no branch gets "Scrolling area".
        /// </summary>
        static public string ScrollingCaptureArea { get { return lang == Languages.ChineseTrad ? "捲動區域" : lang == Languages.Chinese ? "滚动区域" : lang == Languages.German ? "Scrollbereich" : lang == Languages.Turkish ? "Kaydırma alanı" : lang == Languages.Georgian ? "გადახვევის არე" : lang == Languages.Russian ? "Прокручиваемая область" : lang == Languages.Portuguese ? "Área de deslocamento" : lang == Languages.Brazilian ? "Área de rolagem" : lang == Languages.Japanese ? "スクロール領域" : lang == Languages.Arabic ? "منطقة التمرير" : lang == Languages.Italian ? "Area di scorrimento" : lang == Languages.Ukrainian ? "Область прокручування" : lang == Languages.Polish ? "Obszar przewijania" : lang == Languages.Danish ? "Rulleområde" : lang == Languages.Hungarian ? "Görgetési terület" : lang == Languages.Dutch ? "Scrollgebied" : lang == Languages.Swedish ? "Rullningsområde" : lang == Languages.Czech ? "Oblast posouvání" : lang == Languages.Norwegian ? "Rulleområde" : lang == Languages.Vietnamese ? "Vùng cuộn" : lang == Languages.Korean ? "스크롤 영역" : lang == Languages.Spanish ? "Zona de desplazamiento" : lang == Languages.French ? "Zone de défilement" : "Scrolling area"; } }

        /// <summary>
        /// Multi-line instructions for the scrolling capture. The user chooses the area without its
        /// scrollbars, scrolls it by hand in any direction while the preview shows the stitched
        /// image, then finishes with Enter or Done or cancels with Esc. Unlike the one-line labels,
        /// each translation is an early return checked in source order. The final return gives
        /// English to any language that no test matches.
        /// </summary>
        static public string ScrollingCaptureHelpBody {
            get {
                // c is true for both Chinese variants, but Traditional Chinese returns on the very
                // next line. So by the time c is tested near the end, it can only be true for
                // Simplified Chinese. The flag is read from lang before any return, yet it only
                // decides the outcome after every other language has been ruled out.
                bool c = lang == Languages.ChineseTrad || lang == Languages.Chinese;
                // Each help text has three parts joined by \n: selecting the area, scrolling with
                // the preview, and finishing or cancelling. Keep the same two separators in every
                // translation so all languages break into the same three lines wherever the string
                // is shown.
                if (lang == Languages.ChineseTrad) return "選取要擷取的區域（不含捲軸），然後用滑鼠滾輪、捲軸或鍵盤自行捲動。\n可以向上、下、左、右捲動，也可以回到已擷取的部分。區域旁邊的預覽會顯示正在拼接的影像。\n按 Enter 或按一下「完成」結束，按 Esc 取消。";
                // Key and button names follow local wording inside each text, such as Eingabetaste
                // here, Retur in Swedish, Invio in Italian, Intro in Spanish and Entrée in French.
                // Renaming a key or button in the interface therefore means editing every branch,
                // not only the English one.
                if (lang == Languages.German) return "Wählen Sie den aufzunehmenden Bereich ohne Bildlaufleisten aus und scrollen Sie ihn dann selbst mit dem Mausrad, der Bildlaufleiste oder der Tastatur.\nSie können nach oben, unten, links und rechts scrollen und zu bereits erfassten Teilen zurückkehren. Die Vorschau neben dem Bereich zeigt das entstehende Bild.\nDrücken Sie die Eingabetaste oder klicken Sie auf Fertig, um abzuschließen, oder Esc zum Abbrechen.";
                if (lang == Languages.Turkish) return "Yakalanacak alanı kaydırma çubukları olmadan seçin, ardından fare tekerleği, kaydırma çubuğu veya klavye ile kendiniz kaydırın.\nYukarı, aşağı, sola ve sağa kaydırabilir, yakalanmış bölümlere geri dönebilirsiniz. Alanın yanındaki önizleme, birleştirilen görüntüyü gösterir.\nBitirmek için Enter tuşuna basın veya Bitti'ye tıklayın, iptal etmek için Esc tuşuna basın.";
                if (lang == Languages.Georgian) return "აირჩიეთ გადასაღები არე გადახვევის ზოლების გარეშე, შემდეგ თავად გადაახვიეთ მაუსის ბორბლით, გადახვევის ზოლით ან კლავიატურით.\nშეგიძლიათ გადახვევა ზემოთ, ქვემოთ, მარცხნივ და მარჯვნივ და უკვე გადაღებულ ნაწილებზე დაბრუნება. არის გვერდით მდებარე გადახედვა აჩვენებს აწყობილ სურათს.\nდასასრულებლად დააჭირეთ Enter-ს ან დააწკაპუნეთ „დასრულებაზე“, გასაუქმებლად კი Esc-ს.";
                if (lang == Languages.Russian) return "Выделите область для захвата без полос прокрутки, затем прокручивайте её сами колесом мыши, полосой прокрутки или клавиатурой.\nМожно прокручивать вверх, вниз, влево и вправо и возвращаться к уже захваченным частям. Предпросмотр рядом с областью показывает собираемое изображение.\nНажмите Enter или «Готово», чтобы завершить, или Esc для отмены.";
                if (lang == Languages.Portuguese) return "Selecione a área a capturar, sem as barras de deslocamento, e desloque-a você mesmo com a roda do rato, a barra de deslocamento ou o teclado.\nPode deslocar para cima, para baixo, para a esquerda e para a direita, e voltar às partes já capturadas. A pré-visualização ao lado da área mostra a imagem a ser montada.\nPrima Enter ou clique em Concluir para terminar, ou Esc para cancelar.";
                // Portuguese and Brazilian are separate members with different wording in this
                // text, such as rato against mouse and deslocamento against rolagem, so each needs
                // its own test.
                if (lang == Languages.Brazilian) return "Selecione a área a capturar, sem as barras de rolagem, e role-a você mesmo com a roda do mouse, a barra de rolagem ou o teclado.\nVocê pode rolar para cima, para baixo, para a esquerda e para a direita, e voltar às partes já capturadas. A visualização ao lado da área mostra a imagem sendo montada.\nPressione Enter ou clique em Concluir para terminar, ou Esc para cancelar.";
                // The Japanese text marks the Done button with full-width brackets ［完了］, and the
                // Korean text below uses [완료]. Other languages use plain words or quotation marks,
                // so the button label appears in different forms across branches.
                if (lang == Languages.Japanese) return "スクロールバーを含めずにキャプチャする領域を選択し、マウスホイール、スクロールバー、またはキーボードで自分でスクロールします。\n上下左右にスクロールでき、取り込み済みの部分に戻ることもできます。領域の横のプレビューに、組み立て中の画像が表示されます。\nEnter キーを押すか［完了］をクリックすると終了し、Esc キーでキャンセルします。";
                if (lang == Languages.Arabic) return "حدد المنطقة المراد التقاطها دون أشرطة التمرير، ثم مرّرها بنفسك باستخدام عجلة الماوس أو شريط التمرير أو لوحة المفاتيح.\nيمكنك التمرير لأعلى ولأسفل ولليسار ولليمين، والعودة إلى الأجزاء التي تم التقاطها. تعرض المعاينة بجانب المنطقة الصورة أثناء تجميعها.\nاضغط Enter أو انقر تم للإنهاء، أو Esc للإلغاء.";
                if (lang == Languages.Italian) return "Seleziona l'area da catturare, senza le barre di scorrimento, poi scorrila tu stesso con la rotellina del mouse, la barra di scorrimento o la tastiera.\nPuoi scorrere in alto, in basso, a sinistra e a destra, e tornare sulle parti già catturate. L'anteprima accanto all'area mostra l'immagine in composizione.\nPremi Invio o fai clic su Fine per terminare, oppure Esc per annullare.";
                if (lang == Languages.Ukrainian) return "Виділіть область для захоплення без смуг прокручування, потім прокручуйте її самостійно коліщатком миші, смугою прокручування або клавіатурою.\nМожна прокручувати вгору, вниз, ліворуч і праворуч та повертатися до вже захоплених частин. Попередній перегляд поруч з областю показує зображення, що складається.\nНатисніть Enter або «Готово», щоб завершити, або Esc для скасування.";
                if (lang == Languages.Polish) return "Zaznacz obszar do przechwycenia bez pasków przewijania, a następnie przewijaj go samodzielnie kółkiem myszy, paskiem przewijania lub klawiaturą.\nMożesz przewijać w górę, w dół, w lewo i w prawo oraz wracać do przechwyconych części. Podgląd obok obszaru pokazuje składany obraz.\nNaciśnij Enter lub kliknij Gotowe, aby zakończyć, albo Esc, aby anulować.";
                if (lang == Languages.Danish) return "Vælg det område, der skal optages, uden rullepaneler, og rul det derefter selv med musehjulet, rullepanelet eller tastaturet.\nDu kan rulle op, ned, til venstre og til højre og gå tilbage til dele, der allerede er optaget. Eksemplet ved siden af området viser billedet, mens det samles.\nTryk på Enter eller klik på Færdig for at afslutte, eller Esc for at annullere.";
                if (lang == Languages.Hungarian) return "Jelölje ki a rögzítendő területet görgetősávok nélkül, majd görgesse saját maga az egérgörgővel, a görgetősávval vagy a billentyűzettel.\nGörgethet felfelé, lefelé, balra és jobbra, és visszatérhet a már rögzített részekhez. A terület melletti előnézet mutatja az összeálló képet.\nA befejezéshez nyomja meg az Entert vagy kattintson a Kész gombra, a megszakításhoz az Esc billentyűt.";
                if (lang == Languages.Dutch) return "Selecteer het gebied dat u wilt vastleggen, zonder schuifbalken, en scroll het zelf met het muiswiel, de schuifbalk of het toetsenbord.\nU kunt omhoog, omlaag, naar links en naar rechts scrollen en teruggaan naar delen die al zijn vastgelegd. Het voorbeeld naast het gebied toont de afbeelding die wordt samengesteld.\nDruk op Enter of klik op Gereed om te voltooien, of op Esc om te annuleren.";
                if (lang == Languages.Swedish) return "Markera området som ska fångas, utan rullningslister, och rulla det sedan själv med mushjulet, rullningslisten eller tangentbordet.\nDu kan rulla uppåt, nedåt, åt vänster och åt höger, och gå tillbaka till delar som redan fångats. Förhandsvisningen bredvid området visar bilden som sätts ihop.\nTryck på Retur eller klicka på Klar för att slutföra, eller Esc för att avbryta.";
                if (lang == Languages.Czech) return "Vyberte oblast k zachycení bez posuvníků a poté ji sami posouvejte kolečkem myši, posuvníkem nebo klávesnicí.\nMůžete posouvat nahoru, dolů, doleva i doprava a vracet se k již zachyceným částem. Náhled vedle oblasti ukazuje skládaný obrázek.\nStiskněte Enter nebo klikněte na Hotovo pro dokončení, nebo Esc pro zrušení.";
                if (lang == Languages.Norwegian) return "Velg området som skal fanges, uten rullefelt, og rull det deretter selv med musehjulet, rullefeltet eller tastaturet.\nDu kan rulle opp, ned, til venstre og til høyre, og gå tilbake til deler som allerede er fanget. Forhåndsvisningen ved siden av området viser bildet som settes sammen.\nTrykk Enter eller klikk Ferdig for å fullføre, eller Esc for å avbryte.";
                if (lang == Languages.Vietnamese) return "Chọn vùng cần chụp, không bao gồm thanh cuộn, rồi tự cuộn bằng con lăn chuột, thanh cuộn hoặc bàn phím.\nBạn có thể cuộn lên, xuống, sang trái, sang phải và quay lại những phần đã chụp. Bản xem trước bên cạnh vùng chọn hiển thị ảnh đang được ghép.\nNhấn Enter hoặc bấm Xong để hoàn tất, hoặc Esc để hủy.";
                if (lang == Languages.Korean) return "스크롤 막대를 제외하고 캡처할 영역을 선택한 다음, 마우스 휠, 스크롤 막대 또는 키보드로 직접 스크롤하세요.\n위, 아래, 왼쪽, 오른쪽으로 스크롤할 수 있으며 이미 캡처한 부분으로 돌아갈 수도 있습니다. 영역 옆의 미리 보기에 조합 중인 이미지가 표시됩니다.\nEnter 키를 누르거나 [완료]를 클릭하여 마치거나, Esc 키를 눌러 취소하세요.";
                if (lang == Languages.Spanish) return "Seleccione el área que desea capturar, sin las barras de desplazamiento, y desplácela usted mismo con la rueda del ratón, la barra de desplazamiento o el teclado.\nPuede desplazarse hacia arriba, abajo, izquierda y derecha, y volver a las partes ya capturadas. La vista previa junto al área muestra la imagen que se va formando.\nPulse Intro o haga clic en Terminar para acabar, o Esc para cancelar.";
                // French is the last language with its own if. Any language without one reaches
                // the c test, which is false for it, and then the English return.
                if (lang == Languages.French) return "Sélectionnez la zone à capturer, sans les barres de défilement, puis faites-la défiler vous-même avec la molette, la barre de défilement ou le clavier.\nVous pouvez défiler vers le haut, le bas, la gauche et la droite, et revenir sur les parties déjà capturées. L'aperçu à côté de la zone montre l'image en cours d'assemblage.\nAppuyez sur Entrée ou cliquez sur Terminer pour finir, ou sur Échap pour annuler.";
                // Only Languages.Chinese can reach this line with c true, because
                // Languages.ChineseTrad already returned at the top. For example, with lang equal
                // to Chinese, c is set true, every test from Traditional Chinese through French
                // fails, and the simplified text is returned here. Moving this test above the
                // Traditional Chinese return would give Traditional readers the simplified text.
                if (c) return "选择要捕获的区域（不含滚动条），然后用鼠标滚轮、滚动条或键盘自行滚动。\n可以向上、下、左、右滚动，也可以回到已捕获的部分。区域旁边的预览会显示正在拼接的图像。\n按 Enter 或单击“完成”结束，按 Esc 取消。";
                // English fallback for any lang value that no earlier test matched. It must stay
                // the last statement of the getter, since anything placed after it could never
                // run.
                return "Select the area to capture, without the scrollbars, then scroll it yourself with the mouse wheel, the scrollbar or the keyboard.\nYou can scroll up, down, left and right, and go back over parts already captured. The preview beside the area shows the image being assembled.\nPress Enter or click Done to finish, or Esc to cancel.";
            }
        }

        /// <summary>
        /// Label for the action that normalizes a recording's sound. This chain and the three below
        /// test Spanish first and French last, while the capture labels start with Traditional
        /// Chinese. Because the first equal comparison wins, a new language can go anywhere in the
        /// chain as long as it sits before the closing English text.
        /// </summary>
        static public string NormalizeSound { get { return lang == Languages.Spanish ? "Normalizar el sonido" : lang == Languages.Chinese ? "标准化音量" : lang == Languages.ChineseTrad ? "標準化音量" : lang == Languages.German ? "Ton normalisieren" : lang == Languages.Turkish ? "Sesi normalleştir" : lang == Languages.Georgian ? "ხმის ნორმალიზება" : lang == Languages.Russian ? "Нормализовать звук" : lang == Languages.Portuguese ? "Normalizar o som" : lang == Languages.Brazilian ? "Normalizar o som" : lang == Languages.Japanese ? "音量を正規化" : lang == Languages.Arabic ? "توحيد مستوى الصوت" : lang == Languages.Italian ? "Normalizza l'audio" : lang == Languages.Ukrainian ? "Нормалізувати звук" : lang == Languages.Polish ? "Normalizuj dźwięk" : lang == Languages.Danish ? "Normaliser lyden" : lang == Languages.Hungarian ? "Hangerő normalizálása" : lang == Languages.Dutch ? "Geluid normaliseren" : lang == Languages.Swedish ? "Normalisera ljudet" : lang == Languages.Czech ? "Normalizovat zvuk" : lang == Languages.Norwegian ? "Normaliser lyden" : lang == Languages.Vietnamese ? "Chuẩn hóa âm thanh" : lang == Languages.Korean ? "소리 정규화" : lang == Languages.French ? "Normaliser le son" : "Normalize sound"; } }
        /// <summary>
        /// Message once normalization has finished. Its set of languages matches the label above
        /// and the two getters below. For any one lang value, the action, progress, result and
        /// tooltip texts therefore come back in the same language, and adding a language means
        /// adding a branch to all four.
        /// </summary>
        static public string SoundNormalized { get { return lang == Languages.Spanish ? "Sonido normalizado" : lang == Languages.Chinese ? "音量已标准化" : lang == Languages.ChineseTrad ? "音量已標準化" : lang == Languages.German ? "Ton normalisiert" : lang == Languages.Turkish ? "Ses normalleştirildi" : lang == Languages.Georgian ? "ხმა ნორმალიზებულია" : lang == Languages.Russian ? "Звук нормализован" : lang == Languages.Portuguese ? "Som normalizado" : lang == Languages.Brazilian ? "Som normalizado" : lang == Languages.Japanese ? "音量を正規化済み" : lang == Languages.Arabic ? "تم توحيد مستوى الصوت" : lang == Languages.Italian ? "Audio normalizzato" : lang == Languages.Ukrainian ? "Звук нормалізовано" : lang == Languages.Polish ? "Dźwięk znormalizowany" : lang == Languages.Danish ? "Lyden er normaliseret" : lang == Languages.Hungarian ? "Hangerő normalizálva" : lang == Languages.Dutch ? "Geluid genormaliseerd" : lang == Languages.Swedish ? "Ljudet är normaliserat" : lang == Languages.Czech ? "Zvuk normalizován" : lang == Languages.Norwegian ? "Lyden er normalisert" : lang == Languages.Vietnamese ? "Đã chuẩn hóa âm thanh" : lang == Languages.Korean ? "소리 정규화됨" : lang == Languages.French ? "Son normalisé" : "Sound normalized"; } }
        /// <summary>
        /// Progress text while normalizing. Every variant ends in the single ellipsis character …
        /// rather than three dots, so a search for "..." will not find these strings. Portuguese
        /// and Brazilian differ here as well: "A normalizar" against "Normalizando".
        /// </summary>
        static public string NormalizingSound { get { return lang == Languages.Spanish ? "Normalizando…" : lang == Languages.Chinese ? "正在标准化…" : lang == Languages.ChineseTrad ? "正在標準化…" : lang == Languages.German ? "Normalisierung…" : lang == Languages.Turkish ? "Normalleştiriliyor…" : lang == Languages.Georgian ? "ნორმალიზება…" : lang == Languages.Russian ? "Нормализация…" : lang == Languages.Portuguese ? "A normalizar…" : lang == Languages.Brazilian ? "Normalizando…" : lang == Languages.Japanese ? "正規化中…" : lang == Languages.Arabic ? "جارٍ توحيد المستوى…" : lang == Languages.Italian ? "Normalizzazione…" : lang == Languages.Ukrainian ? "Нормалізація…" : lang == Languages.Polish ? "Normalizowanie…" : lang == Languages.Danish ? "Normaliserer…" : lang == Languages.Hungarian ? "Normalizálás…" : lang == Languages.Dutch ? "Normaliseren…" : lang == Languages.Swedish ? "Normaliserar…" : lang == Languages.Czech ? "Normalizace…" : lang == Languages.Norwegian ? "Normaliserer…" : lang == Languages.Vietnamese ? "Đang chuẩn hóa…" : lang == Languages.Korean ? "정규화 중…" : lang == Languages.French ? "Normalisation…" : "Normalizing…"; } }
        /// <summary>
        /// Tooltip for the normalize action. LUFS is loudness units relative to full scale, and
        /// every translation spells out the same figure of -14 LUFS as plain text. The number lives
        /// only inside these strings, so changing it means editing every translation by hand. Each
        /// text also states that the original recording is kept.
        /// </summary>
        static public string NormalizeSoundTooltip { get { return lang == Languages.Spanish ? "Ajusta el sonido al volumen estándar de los vídeos en línea (-14 LUFS). Se conserva la grabación original." : lang == Languages.Chinese ? "将声音调整为在线视频的标准响度（-14 LUFS）。原始录制将被保留。" : lang == Languages.ChineseTrad ? "將聲音調整為線上影片的標準響度（-14 LUFS）。原始錄製會被保留。" : lang == Languages.German ? "Passt den Ton an die Standardlautheit von Online-Videos an (-14 LUFS). Die Originalaufnahme bleibt erhalten." : lang == Languages.Turkish ? "Sesi çevrimiçi videoların standart ses yüksekliğine getirir (-14 LUFS). Orijinal kayıt saklanır." : lang == Languages.Georgian ? "ხმას ონლაინ ვიდეოების სტანდარტულ ხმამაღლობამდე მიიყვანს (-14 LUFS). ორიგინალი ჩანაწერი შენარჩუნდება." : lang == Languages.Russian ? "Приводит звук к стандартной громкости онлайн-видео (-14 LUFS). Исходная запись сохраняется." : lang == Languages.Portuguese ? "Ajusta o som ao volume padrão dos vídeos online (-14 LUFS). A gravação original é mantida." : lang == Languages.Brazilian ? "Ajusta o som ao volume padrão dos vídeos online (-14 LUFS). A gravação original é mantida." : lang == Languages.Japanese ? "音量をオンライン動画の標準的なラウドネス（-14 LUFS）に合わせます。元の録画は保持されます。" : lang == Languages.Arabic ? "يضبط الصوت على مستوى الجهارة القياسي لمقاطع الفيديو على الإنترنت (-14 LUFS). يتم الاحتفاظ بالتسجيل الأصلي." : lang == Languages.Italian ? "Porta l'audio al volume standard dei video online (-14 LUFS). La registrazione originale viene conservata." : lang == Languages.Ukrainian ? "Приводить звук до стандартної гучності онлайн-відео (-14 LUFS). Оригінальний запис зберігається." : lang == Languages.Polish ? "Dostosowuje dźwięk do standardowej głośności filmów online (-14 LUFS). Oryginalne nagranie zostaje zachowane." : lang == Languages.Danish ? "Justerer lyden til standardlydstyrken for onlinevideoer (-14 LUFS). Den originale optagelse bevares." : lang == Languages.Hungarian ? "A hangot az online videók szabványos hangosságára állítja (-14 LUFS). Az eredeti felvétel megmarad." : lang == Languages.Dutch ? "Brengt het geluid naar de standaardluidheid van online video's (-14 LUFS). De oorspronkelijke opname blijft bewaard." : lang == Languages.Swedish ? "Justerar ljudet till standardljudstyrkan för onlinevideor (-14 LUFS). Originalinspelningen behålls." : lang == Languages.Czech ? "Upraví zvuk na standardní hlasitost online videí (-14 LUFS). Původní nahrávka zůstane zachována." : lang == Languages.Norwegian ? "Justerer lyden til standard lydstyrke for nettvideoer (-14 LUFS). Det opprinnelige opptaket beholdes." : lang == Languages.Vietnamese ? "Đưa âm thanh về độ lớn chuẩn của video trực tuyến (-14 LUFS). Bản ghi gốc được giữ lại." : lang == Languages.Korean ? "소리를 온라인 동영상의 표준 음량(-14 LUFS)으로 맞춥니다. 원본 녹화는 보존됩니다." : lang == Languages.French ? "Ajuste le son au volume standard des vidéos en ligne (-14 LUFS). L’enregistrement original est conservé." : "Brings the sound to the standard loudness of online videos (-14 LUFS). The original recording is kept."; } }
    }
}
