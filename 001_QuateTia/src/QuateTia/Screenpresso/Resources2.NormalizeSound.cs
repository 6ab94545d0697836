/*
 * Supplies interface text for a scrolling-capture help panel and for a sound-normalizing action,
 * in the language held by the static lang field. Each property getter switches on lang at the
 * moment it is read and returns one string literal for that language. Any value without a case of
 * its own gets the English wording under default. lang is set from GetDefaultLanguage during the
 * class's static initialization, before its first read, so no getter needs a setup call first.
 * NormalizeSoundFailed is the one getter that returns a format string with a {0} slot, which the
 * caller must fill.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Shared by every getter in this file and read again on each property access, not cached
		/// per property, so any later assignment to it inside the class changes what the next read
		/// of any of these properties returns. The initializer runs once, as part of static
		/// initialization of the class, before the field is first read.
		/// </summary>
		private static Languages lang = GetDefaultLanguage();

		/// <summary>
		/// Help text split into three paragraphs by the two \n escapes inside each literal: how to
		/// select the area and scroll it, what scrolling in each direction and the preview do, and
		/// how to finish or cancel. A caller that shows it in a multi-line control therefore gets
		/// three separate lines without any further formatting.
		/// </summary>
		public static string ScrollingCaptureHelpBody
		{
			get
			{
				// Cases are matched by value, so their order has no effect on the result. The
				// languages covered here are the same twenty-three as in every other getter in
				// this file, only listed in a different order. A Languages value that has no case
				// does not fail: it falls through to default and gets English.
				switch (lang)
				{
					case Languages.ChineseTrad:
						return "選取要擷取的區域（不含捲軸），然後用滑鼠滾輪、捲軸或鍵盤自行捲動。\n可以向上、下、左、右捲動，也可以回到已擷取的部分。區域旁邊的預覽會顯示正在拼接的影像。\n按 Enter 或按一下「完成」結束，按 Esc 取消。";
					case Languages.German:
						return "Wählen Sie den aufzunehmenden Bereich ohne Bildlaufleisten aus und scrollen Sie ihn dann selbst mit dem Mausrad, der Bildlaufleiste oder der Tastatur.\nSie können nach oben, unten, links und rechts scrollen und zu bereits erfassten Teilen zurückkehren. Die Vorschau neben dem Bereich zeigt das entstehende Bild.\nDrücken Sie die Eingabetaste oder klicken Sie auf Fertig, um abzuschließen, oder Esc zum Abbrechen.";
					case Languages.Turkish:
						return "Yakalanacak alanı kaydırma çubukları olmadan seçin, ardından fare tekerleği, kaydırma çubuğu veya klavye ile kendiniz kaydırın.\nYukarı, aşağı, sola ve sağa kaydırabilir, yakalanmış bölümlere geri dönebilirsiniz. Alanın yanındaki önizleme, birleştirilen görüntüyü gösterir.\nBitirmek için Enter tuşuna basın veya Bitti'ye tıklayın, iptal etmek için Esc tuşuna basın.";
					case Languages.Georgian:
						return "აირჩიეთ გადასაღები არე გადახვევის ზოლების გარეშე, შემდეგ თავად გადაახვიეთ მაუსის ბორბლით, გადახვევის ზოლით ან კლავიატურით.\nშეგიძლიათ გადახვევა ზემოთ, ქვემოთ, მარცხნივ და მარჯვნივ და უკვე გადაღებულ ნაწილებზე დაბრუნება. არის გვერდით მდებარე გადახედვა აჩვენებს აწყობილ სურათს.\nდასასრულებლად დააჭირეთ Enter-ს ან დააწკაპუნეთ „დასრულებაზე“, გასაუქმებლად კი Esc-ს.";
					case Languages.Russian:
						return "Выделите область для захвата без полос прокрутки, затем прокручивайте её сами колесом мыши, полосой прокрутки или клавиатурой.\nМожно прокручивать вверх, вниз, влево и вправо и возвращаться к уже захваченным частям. Предпросмотр рядом с областью показывает собираемое изображение.\nНажмите Enter или «Готово», чтобы завершить, или Esc для отмены.";
					case Languages.Portuguese:
						return "Selecione a área a capturar, sem as barras de deslocamento, e desloque-a você mesmo com a roda do rato, a barra de deslocamento ou o teclado.\nPode deslocar para cima, para baixo, para a esquerda e para a direita, e voltar às partes já capturadas. A pré-visualização ao lado da área mostra a imagem a ser montada.\nPrima Enter ou clique em Concluir para terminar, ou Esc para cancelar.";
					// Brazilian needs its own case because the wording differs from Portuguese
					// here (rolagem against deslocamento, mouse against rato). The switch has no
					// fallback from one language to a related one, so a missing case always means
					// English, never the nearest variant.
					case Languages.Brazilian:
						return "Selecione a área a capturar, sem as barras de rolagem, e role-a você mesmo com a roda do mouse, a barra de rolagem ou o teclado.\nVocê pode rolar para cima, para baixo, para a esquerda e para a direita, e voltar às partes já capturadas. A visualização ao lado da área mostra a imagem sendo montada.\nPressione Enter ou clique em Concluir para terminar, ou Esc para cancelar.";
					case Languages.Japanese:
						return "スクロールバーを含めずにキャプチャする領域を選択し、マウスホイール、スクロールバー、またはキーボードで自分でスクロールします。\n上下左右にスクロールでき、取り込み済みの部分に戻ることもできます。領域の横のプレビューに、組み立て中の画像が表示されます。\nEnter キーを押すか［完了］をクリックすると終了し、Esc キーでキャンセルします。";
					case Languages.Arabic:
						return "حدد المنطقة المراد التقاطها دون أشرطة التمرير، ثم مرّرها بنفسك باستخدام عجلة الماوس أو شريط التمرير أو لوحة المفاتيح.\nيمكنك التمرير لأعلى ولأسفل ولليسار ولليمين، والعودة إلى الأجزاء التي تم التقاطها. تعرض المعاينة بجانب المنطقة الصورة أثناء تجميعها.\nاضغط Enter أو انقر تم للإنهاء، أو Esc للإلغاء.";
					case Languages.Italian:
						return "Seleziona l'area da catturare, senza le barre di scorrimento, poi scorrila tu stesso con la rotellina del mouse, la barra di scorrimento o la tastiera.\nPuoi scorrere in alto, in basso, a sinistra e a destra, e tornare sulle parti già catturate. L'anteprima accanto all'area mostra l'immagine in composizione.\nPremi Invio o fai clic su Fine per terminare, oppure Esc per annullare.";
					case Languages.Ukrainian:
						return "Виділіть область для захоплення без смуг прокручування, потім прокручуйте її самостійно коліщатком миші, смугою прокручування або клавіатурою.\nМожна прокручувати вгору, вниз, ліворуч і праворуч та повертатися до вже захоплених частин. Попередній перегляд поруч з областю показує зображення, що складається.\nНатисніть Enter або «Готово», щоб завершити, або Esc для скасування.";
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
					case Languages.French:
						return "Sélectionnez la zone à capturer, sans les barres de défilement, puis faites-la défiler vous-même avec la molette, la barre de défilement ou le clavier.\nVous pouvez défiler vers le haut, le bas, la gauche et la droite, et revenir sur les parties déjà capturées. L'aperçu à côté de la zone montre l'image en cours d'assemblage.\nAppuyez sur Entrée ou cliquez sur Terminer pour finir, ou sur Échap pour annuler.";
					case Languages.Spanish:
						return "Seleccione el área que desea capturar, sin las barras de desplazamiento, y desplácela usted mismo con la rueda del ratón, la barra de desplazamiento o el teclado.\nPuede desplazarse hacia arriba, abajo, izquierda y derecha, y volver a las partes ya capturadas. La vista previa junto al área muestra la imagen que se va formando.\nPulse Intro o haga clic en Terminar para acabar, o Esc para cancelar.";
					case Languages.Chinese:
						return "选择要捕获的区域（不含滚动条），然后用鼠标滚轮、滚动条或键盘自行滚动。\n可以向上、下、左、右滚动，也可以回到已捕获的部分。区域旁边的预览会显示正在拼接的图像。\n按 Enter 或单击“完成”结束，按 Esc 取消。";
					// Reached for every Languages value without a case above, and also for any
					// integer cast to Languages that names no member. Because each branch, this
					// one included, returns a string literal, the getter never returns null.
					default:
						return "Select the area to capture, without the scrollbars, then scroll it yourself with the mouse wheel, the scrollbar or the keyboard.\nYou can scroll up, down, left and right, and go back over parts already captured. The preview beside the area shows the image being assembled.\nPress Enter or click Done to finish, or Esc to cancel.";
				}
			}
		}

		/// <summary>
		/// Short label text. This getter and the five that follow list their cases in one shared
		/// order, Vietnamese first and Norwegian last. Adding a new language at the same position
		/// in each of the six keeps the lists aligned, which makes it easy to check one language
		/// across all of them.
		/// </summary>
		public static string NormalizeSound
		{
			get
			{
				switch (lang)
				{
					case Languages.Vietnamese:
						return "Chuẩn hóa âm thanh";
					case Languages.Korean:
						return "소리 정규화";
					case Languages.French:
						return "Normaliser le son";
					case Languages.Spanish:
						return "Normalizar el sonido";
					case Languages.Chinese:
						return "标准化音量";
					case Languages.ChineseTrad:
						return "標準化音量";
					case Languages.German:
						return "Ton normalisieren";
					case Languages.Turkish:
						return "Sesi normalleştir";
					case Languages.Georgian:
						return "ხმის ნორმალიზება";
					case Languages.Russian:
						return "Нормализовать звук";
					case Languages.Portuguese:
						return "Normalizar o som";
					// Same text as the Portuguese case, but the case cannot be dropped. Without it
					// Brazilian would fall to default and get English, because a switch on exact
					// enum values never maps one language to another.
					case Languages.Brazilian:
						return "Normalizar o som";
					case Languages.Japanese:
						return "音量を正規化";
					case Languages.Arabic:
						return "توحيد مستوى الصوت";
					case Languages.Italian:
						return "Normalizza l'audio";
					case Languages.Ukrainian:
						return "Нормалізувати звук";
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
					// Identical to the Danish text; as with Portuguese and Brazilian, each
					// language still needs its own case to avoid the English default.
					case Languages.Norwegian:
						return "Normaliser lyden";
					default:
						return "Normalize sound";
				}
			}
		}

		/// <summary>
		/// A complete phrase with no placeholder, so callers can show it as it is, unlike
		/// NormalizeSoundFailed, which must be formatted first.
		/// </summary>
		public static string SoundNormalized
		{
			get
			{
				switch (lang)
				{
					case Languages.Vietnamese:
						return "Đã chuẩn hóa âm thanh";
					case Languages.Korean:
						return "소리 정규화됨";
					case Languages.French:
						return "Son normalisé";
					case Languages.Spanish:
						return "Sonido normalizado";
					case Languages.Chinese:
						return "音量已标准化";
					case Languages.ChineseTrad:
						return "音量已標準化";
					case Languages.German:
						return "Ton normalisiert";
					case Languages.Turkish:
						return "Ses normalleştirildi";
					case Languages.Georgian:
						return "ხმა ნორმალიზებულია";
					case Languages.Russian:
						return "Звук нормализован";
					case Languages.Portuguese:
						return "Som normalizado";
					case Languages.Brazilian:
						return "Som normalizado";
					case Languages.Japanese:
						return "音量を正規化済み";
					case Languages.Arabic:
						return "تم توحيد مستوى الصوت";
					case Languages.Italian:
						return "Audio normalizzato";
					case Languages.Ukrainian:
						return "Звук нормалізовано";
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
					default:
						return "Sound normalized";
				}
			}
		}

		/// <summary>
		/// Every literal here ends with the single ellipsis character U+2026, not three periods, so
		/// string length and any trimming count it as one char rather than three.
		/// </summary>
		public static string NormalizingSound
		{
			get
			{
				switch (lang)
				{
					case Languages.Vietnamese:
						return "Đang chuẩn hóa…";
					case Languages.Korean:
						return "정규화 중…";
					case Languages.French:
						return "Normalisation…";
					case Languages.Spanish:
						return "Normalizando…";
					case Languages.Chinese:
						return "正在标准化…";
					case Languages.ChineseTrad:
						return "正在標準化…";
					case Languages.German:
						return "Normalisierung…";
					case Languages.Turkish:
						return "Normalleştiriliyor…";
					case Languages.Georgian:
						return "ნორმალიზება…";
					case Languages.Russian:
						return "Нормализация…";
					case Languages.Portuguese:
						return "A normalizar…";
					case Languages.Brazilian:
						return "Normalizando…";
					case Languages.Japanese:
						return "正規化中…";
					case Languages.Arabic:
						return "جارٍ توحيد المستوى…";
					case Languages.Italian:
						return "Normalizzazione…";
					case Languages.Ukrainian:
						return "Нормалізація…";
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
					default:
						return "Normalizing…";
				}
			}
		}

		/// <summary>
		/// The -14 LUFS target (loudness units relative to full scale) and the statement that the
		/// original recording is kept are fixed text in all twenty-four literals, the default
		/// included. Nothing in this getter reads them from a setting, so changing the stated
		/// target means editing every literal by hand.
		/// </summary>
		public static string NormalizeSoundTooltip
		{
			get
			{
				switch (lang)
				{
					case Languages.Vietnamese:
						return "Đưa âm thanh về độ lớn chuẩn của video trực tuyến (-14 LUFS). Bản ghi gốc được giữ lại.";
					case Languages.Korean:
						return "소리를 온라인 동영상의 표준 음량(-14 LUFS)으로 맞춥니다. 원본 녹화는 보존됩니다.";
					case Languages.French:
						return "Ajuste le son au volume standard des vidéos en ligne (-14 LUFS). L’enregistrement original est conservé.";
					case Languages.Spanish:
						return "Ajusta el sonido al volumen estándar de los vídeos en línea (-14 LUFS). Se conserva la grabación original.";
					case Languages.Chinese:
						return "将声音调整为在线视频的标准响度（-14 LUFS）。原始录制将被保留。";
					case Languages.ChineseTrad:
						return "將聲音調整為線上影片的標準響度（-14 LUFS）。原始錄製會被保留。";
					case Languages.German:
						return "Passt den Ton an die Standardlautheit von Online-Videos an (-14 LUFS). Die Originalaufnahme bleibt erhalten.";
					case Languages.Turkish:
						return "Sesi çevrimiçi videoların standart ses yüksekliğine getirir (-14 LUFS). Orijinal kayıt saklanır.";
					case Languages.Georgian:
						return "ხმას ონლაინ ვიდეოების სტანდარტულ ხმამაღლობამდე მიიყვანს (-14 LUFS). ორიგინალი ჩანაწერი შენარჩუნდება.";
					case Languages.Russian:
						return "Приводит звук к стандартной громкости онлайн-видео (-14 LUFS). Исходная запись сохраняется.";
					case Languages.Portuguese:
						return "Ajusta o som ao volume padrão dos vídeos online (-14 LUFS). A gravação original é mantida.";
					case Languages.Brazilian:
						return "Ajusta o som ao volume padrão dos vídeos online (-14 LUFS). A gravação original é mantida.";
					case Languages.Japanese:
						return "音量をオンライン動画の標準的なラウドネス（-14 LUFS）に合わせます。元の録画は保持されます。";
					case Languages.Arabic:
						return "يضبط الصوت على مستوى الجهارة القياسي لمقاطع الفيديو على الإنترنت (-14 LUFS). يتم الاحتفاظ بالتسجيل الأصلي.";
					case Languages.Italian:
						return "Porta l'audio al volume standard dei video online (-14 LUFS). La registrazione originale viene conservata.";
					case Languages.Ukrainian:
						return "Приводить звук до стандартної гучності онлайн-відео (-14 LUFS). Оригінальний запис зберігається.";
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
					default:
						return "Brings the sound to the standard loudness of online videos (-14 LUFS). The original recording is kept.";
				}
			}
		}

		/// <summary>
		/// Plain sentence with no placeholder, returned as finished text for direct display.
		/// </summary>
		public static string NoSoundToNormalize
		{
			get
			{
				switch (lang)
				{
					case Languages.Vietnamese:
						return "Video này không có âm thanh để chuẩn hóa.";
					case Languages.Korean:
						return "이 동영상에는 정규화할 소리가 없습니다.";
					case Languages.French:
						return "Cette vidéo n’a pas de son à normaliser.";
					case Languages.Spanish:
						return "Este vídeo no tiene sonido que normalizar.";
					case Languages.Chinese:
						return "此视频没有可标准化的声音。";
					case Languages.ChineseTrad:
						return "此影片沒有可標準化的聲音。";
					case Languages.German:
						return "Dieses Video hat keinen Ton, der normalisiert werden kann.";
					case Languages.Turkish:
						return "Bu videoda normalleştirilecek ses yok.";
					case Languages.Georgian:
						return "ამ ვიდეოს არ აქვს ნორმალიზებადი ხმა.";
					case Languages.Russian:
						return "В этом видео нет звука для нормализации.";
					case Languages.Portuguese:
						return "Este vídeo não tem som para normalizar.";
					case Languages.Brazilian:
						return "Este vídeo não tem som para normalizar.";
					case Languages.Japanese:
						return "この動画には正規化する音声がありません。";
					case Languages.Arabic:
						return "لا يحتوي هذا الفيديو على صوت لتوحيد مستواه.";
					case Languages.Italian:
						return "Questo video non ha audio da normalizzare.";
					case Languages.Ukrainian:
						return "У цьому відео немає звуку для нормалізації.";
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
					default:
						return "This video has no sound to normalize.";
				}
			}
		}

		/// <summary>
		/// Returns a composite format string, not finished text: every literal ends with {0}, so
		/// the caller must pass it through string.Format with one argument, which appears after the
		/// localized sentences. Example: string.Format(NormalizeSoundFailed, "Disk full") under the
		/// default case gives "The sound could not be normalized. The video has not changed. Disk
		/// full". Calling string.Format with no argument throws FormatException, and showing the
		/// raw string leaves a literal {0} on screen.
		/// </summary>
		public static string NormalizeSoundFailed
		{
			get
			{
				switch (lang)
				{
					case Languages.Vietnamese:
						return "Không thể chuẩn hóa âm thanh. Video không bị thay đổi. {0}";
					case Languages.Korean:
						return "소리를 정규화할 수 없습니다. 동영상은 변경되지 않았습니다. {0}";
					case Languages.French:
						return "Le son n’a pas pu être normalisé. La vidéo n’a pas été modifiée. {0}";
					case Languages.Spanish:
						return "No se pudo normalizar el sonido. El vídeo no se ha modificado. {0}";
					// In the Chinese, ChineseTrad and Japanese literals {0} follows the closing
					// full stop with no space; the other languages put a space before it. Any
					// detail text passed in is joined exactly as written.
					case Languages.Chinese:
						return "无法标准化声音。视频未被更改。{0}";
					case Languages.ChineseTrad:
						return "無法標準化聲音。影片未被變更。{0}";
					case Languages.German:
						return "Der Ton konnte nicht normalisiert werden. Das Video wurde nicht geändert. {0}";
					case Languages.Turkish:
						return "Ses normalleştirilemedi. Video değiştirilmedi. {0}";
					case Languages.Georgian:
						return "ხმის ნორმალიზება ვერ მოხერხდა. ვიდეო არ შეცვლილა. {0}";
					case Languages.Russian:
						return "Не удалось нормализовать звук. Видео не изменено. {0}";
					case Languages.Portuguese:
						return "Não foi possível normalizar o som. O vídeo não foi alterado. {0}";
					case Languages.Brazilian:
						return "Não foi possível normalizar o som. O vídeo não foi alterado. {0}";
					case Languages.Japanese:
						return "音声を正規化できませんでした。動画は変更されていません。{0}";
					case Languages.Arabic:
						return "تعذّر توحيد مستوى الصوت. لم يتم تغيير الفيديو. {0}";
					case Languages.Italian:
						return "Impossibile normalizzare l'audio. Il video non è stato modificato. {0}";
					case Languages.Ukrainian:
						return "Не вдалося нормалізувати звук. Відео не змінено. {0}";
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
					// Also the text for any language without a case, so its {0} slot must stay in
					// place: a caller formats the result the same way whichever language is
					// active.
					default:
						return "The sound could not be normalized. The video has not changed. {0}";
				}
			}
		}
	}
}
