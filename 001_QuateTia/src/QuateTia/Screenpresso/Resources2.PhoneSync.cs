/*
 * Supplies the on-screen text for importing images from a phone, syncing a cloud folder into the
 * workspace, and labelling a corner position, with one hard-coded translation per language. Each
 * of the four read-only static properties switches on the shared Resources2.lang value on every
 * get and returns a string literal. Because the value is read on every get, a change to the
 * language shows up on the next read with no cache to reset. Languages without a case get the
 * English text in default. Three of the strings contain a {0} marker that the getters never fill,
 * so a caller must substitute it, for example with string.Format, before display.
 */
using System.Resources;
using System.Runtime.CompilerServices;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Returns numbered instructions for sending images from an iPhone: five steps separated by
		/// line breaks, with a single {0} slot in step 1. The text comes back unformatted, so
		/// showing it directly leaves a literal {0} visible, and string.Format(text, name) fills
		/// it. Worked example in English: with name "Foo", step 1 reads "1- Download Foo on your
		/// iPhone from AppStore".
		/// </summary>
		public static string ThisAllowsTransimitingImagesFromAniPhone
		{
			// The getter does nothing beyond the switch. It has no caching and no side effects, so
			// it is cheap to call repeatedly and reflects the language current at the moment of
			// the call.
			get
			{
				// Georgian, Japanese, Hungarian and Dutch have cases in the other switches of this
				// class but none here, so those languages get the English default from this
				// property. A new case should return text with the same {0} slot, since callers
				// format every language with the same argument.
				switch (Resources2.lang)
				{
				// Each case section ends in a return, which C# requires because a non-empty case
				// section cannot fall through to the next one. The order of the cases therefore
				// has no effect on which one matches.
				case Languages.French:
					return "Cette fonctionnalité permet de transmettre des images depuis un iPhone vers cet espace de travail:\r\n1- Téléchargez et installer {0} sur votre iPhone depuis l'AppStore\r\n2- Lancez le logiciel sur votre iPhone et scannez le flashcode ci-dessous\r\n3- Sélectionnez les images sur votre iPhone puis cliquez sur le bouton 'Exécuter' pour commencer l'envoi sur ScreenpressoCloud\r\n4- De retour dans Screenpresso, cliquez sur le petit nuage bleu (sur la gauche de l'espace de travail) pour commencer à télécharger depuis ScreenpressoCloud\r\n5- Vos images apparaissent dans l'espace de travail\r\n";
				case Languages.Spanish:
					return "Esta función permite el envio de imagenes desde un iPhone a este espacio de trabajo:\r\n1- Descargue {0} a su iPhone desde la AppStore\r\n2- Inicie la aplicación en su iPhone y escanee el flashcode que se encuentra arriba\r\n3- Seleccione las imágenes en su iPhone a continuación, pulse el botón 'Ejecutar' para empezar a subir a ScreenpressoCloud\r\n4- De vuelta en ScreenPresso, haga clic en la pequeña nube azul (a la izquierda del espacio de trabajo) para iniciar la descarga desde ScreenpressoCloud\r\n5- Las imágenes aparecerán en el espacio de trabajo\r\n";
				case Languages.Chinese:
					return "此项功能允许用户将iPhone上的图片传送到此工作区中:\r\n1- 从苹果商店里将{0}下载到你的iPhone上\r\n2- 在你的iPhone上安装此软件后扫描上面的闪光代码\r\n3- 选定你iPhone中的图像，然后点击'执行' 按钮开始将图像上传至ScreenpressoCloud\r\n4- 返回Screenpresso,点击小蓝云（位于工作窗口的左手边）以开始从ScreenpressoCloud下载\r\n5- 图像在此工作区中出现\r\n";
				case Languages.ChineseTrad:
					return "這個特徵能夠從蘋果手機轉發圖片到這個工作坊：\r\n1-從蘋果店下載{0}到您的蘋果手機\r\n2-在您的蘋果手機啟動軟件，然後掃描以上的閃光碼\r\n3-在您的蘋果手機選擇圖片，然後點擊'執行'按鈕，開始將圖片上載至ScreenpressoCloud\r\n4-再回到Screenpresso，點擊那嬌小的藍雲（在左邊的工作坊窗口）來開始從ScreenpressoCloud下載圖片\r\n5-圖片將會顯現在工作坊\r\n";
				case Languages.German:
					return "Diese Funktion erlaubt es Bilder von Ihrem iPhone in diesen Arbeitsbereich zu übertragen:\r\n1- Installieren Sie {0} auf Ihrem iPhone aus dem AppStore\r\n2- Starten Sie die App auf Ihrem iPhone und scannen Sie oben den Flashcode.\r\n3- Wählen Sie das gewünschte Bild auf dem iPhone und klicken Sie den Ausführen-Knopf um das Hochladen zur ScreenpressoCloud zu starten\r\n4- Zurück in Screenpresso, drücken Sie auf die kleine blaue Wolke (auf der linken Seite des Fensters Ihres Arbeitsbereichs), um den Download von der ScreenpressoCloud zu starten\r\n5- Die Bilder erscheinen im Arbeitsbereich\r\n";
				case Languages.Turkish:
					return "Bu özellik, bir iPhone'dan bu çalışma alanına görüntü aktarmaya izin verir:\r\n1- iphone'a AppStore'dan {0} indirin\r\n2- Yazılımı iPhone'da çalıştırın ve sonra yukarıdaki flaş kodunu tarayın\r\n3- iPhone'daki resimleri seçiniz ve ardından ScreenpressoCloud'a yüklemeye başlamak için 'Yürüt' düğmesine tıklayınız\r\n4- Screenpresso Cloud'tan indirmeye başlamak için Screenpresso'ya geri dönün, (çalışma alanı penceresinin sol tarafındaki) küçük mavi buluta tıklayınız\r\n5- Görüntüler çalışma alanında görüntülenir\r\n";
				case Languages.Russian:
					return "Эта функция позволяет передавать изображение с iPhone в эту рабочую область:\r\n1 - Загрузите {0} на Ваш iPhone с AppStore\r\n2 - Запустите программу на Вашем iPhone и просканируйте флэш-код выше\r\n3 - Выберите изображение на Вашем iPhone и нажмите кнопку \"Выполнить\", чтобы начать загрузку в ScreenpressoCloud\r\n4 - Вернитесь в Screenpresso нажмите на маленькое синее облако (на левой закладке окна рабочей области), чтобы начать загрузку на ScreenpressoCloud\r\n5 - Изображение появится в рабочей области\r\n";
				case Languages.Portuguese:
					return "Esta funcionalidade permite transmitir imagens de um Iphone para esta área de trabalho:\r\n1- Download {0} da AppStore para o seu Iphone\r\n2- Abra o software no seu Iphone e faça scan do código flash acima\r\n3- Selecione as imagens no seu Iphone e clique no botão ‘Executar’ para começar a transferir para o ScreenpressoCloud\r\n4- De volta no Screenpresso, clique na núvem azul (à esquerda da janela da área de trabalho) para começar a descarregar para ScreenpressoCloud\r\n5- Imagens aparecem na área de trabalho.\r\n";
				case Languages.Brazilian:
					return "Esta função permite transmitir imagens de um iPhone para esta área de trabalho:\r\n1- Baixe {0} da AppStore no seu iPhone\r\n2- Abra o aplicativo no seu iPhone e escaneie o código QR acima\r\n3- Selecione as imagens no seu iPhone e clique no botão 'Executar' para iniciar a transferência para o ScreenpressoCloud\r\n4- De volta ao Screenpresso, clique na nuvem azul (à esquerda da janela da área de trabalho) para começar a baixar do ScreenpressoCloud\r\n5- As imagens irão aparecer na área de trabalho\r\n";
				case Languages.Arabic:
					return "تتيح لك هذه الخاصية تحويل الصور من الايفون الى مساحة العمل هذه:";
				case Languages.Italian:
					return "Questa funzione permette di trasferire immagini da iPhone a questo spazio di lavoro:\r\n1- Scarica {0} sul tuo iPhone da AppStore\r\n2- Avvia il software sul tuo iPhone e quindi riprendi il codice qui sotto\r\n3- Selezione le immagini sul tuo iPhone quindi clicca sul bottone 'Esegui' per avviare il caricamento su ScreenpressoCloud\r\n4- Torna in Screenpresso, clicca sulla piccola nuvola blu (a sinistra della finestra dello spazio di lavoro) per iniziare il download da ScreenpressoCloud\r\n5- Le immagini appariranno nello spazio di lavoro\r\n";
				case Languages.Ukrainian:
					return "Ця функція дозволяє передавати зображення з iPhone до цього робочого простору:\r\n1 - Завантажте {0} на Ваш iPhone з AppStore\r\n2 - Запустіть програму на Вашому iPhone та проскануйте флеш-код вище\r\n3 - Виберіть зображення на Вашому iPhone та натисніть кнопку „Виконати“, щоб почати вивантаження до ScreenpressoCloud\r\n4 - Поверніться до Screenpresso, натисніть малу синю хмаринку (на лівій закладці вікна робочого простору), щоб почати завантаження з ScreenpressoCloud\r\n5 - Зображення з’являться у робочому просторі\r\n";
				case Languages.Polish:
					return "Ta funkcja pozwala na przenoszenie obrazów z iPhone’a na tę stację roboczą:\r\n1- Ściągnij {0} na twój iPhone z AppStore\r\n2- Uruchom program na twoim iPhonie, a następnie zeskanuj kod flash powyżej\r\n3- Wybierz obrazy na twoim iPhonie, następnie kliknij przycisk ‘Wykonaj’, aby rozpocząć przesyłanie do ScreenpressoCloud\r\n4- Z powrotem w Screenpresso, kliknij małą niebieską chmurkę (po lewej stronie okna stacji roboczej), aby rozpocząć ściąganie ze ScreenpressoCloud\r\n5- Obrazy wyświetlają się na stacji roboczej\r\n";
				case Languages.Danish:
					return "Denne funktion kan overføre billeder fra en Iphone til dette arbejdsområde :\r\n1- Hent {0} til din Iphone fra AppStore\r\n2- Start programmet på din Iphone og skan flashkoden herover\r\n3- Vælg billeder på din Iphone og klik på ' Udfør ' for at uploade til ScreenpressoCloud\r\n4- Tilbage i Screenpresso , klikker du på den lille blå sky ( til venstre i arbejdsområdet) for at downloade fra ScreenpressoCloud\r\n5- Billederne vises nu i arbejdsområdet\r\n";
				case Languages.Swedish:
					return "Den här funktionen kan överföra bilder från en Iphone till det här arbetsområdet:\r\n1- Få {0} för din Iphone från AppStore\r\n2- Starta applikationen på din Iphone och skanna flashkoden ovan\r\n3- Välj bilder på din Iphone och klicka på 'Slutför' för att ladda upp till ScreenpressoCloud\r\n4- Tillbaka i Screenpresso, klicka på det lilla blå molnet (till vänster i arbetsområdet) för att ladda ner från ScreenpressoCloud\r\n5- Bilderna visas nu i arbetsområdet\r\n";
				case Languages.Czech:
					return "Tato funkce umožňuje přenos obrázků z iPhonu do tohoto pracovního prostředí:\r\n1- Stáhněte {0} na váš iPhone z AppStore\r\n2- Spusťte aplikaci na vašem iPhonu a naskenujte kód nahoře\r\n3- Vyberte obrázky na vašem iPhonu a stiskněte tlačítko 'Vykonat' (Execute) pro nahrání na ScreenpressoCloud\r\n4- Zpátky ve Screenpresso, klikněte na malý modrý obláček (na levé straně okna pracovního prostoru) pro zahájení stahování ze ScreenpressoCloud\r\n5- Obrázky se objeví v pracovním prostoru\r\n";
				case Languages.Norwegian:
					return "Denne funksjonen gjør det mulig å overføre bilder fra en iPhone til dette arbeidsområdet:\r\n1- Last ned {0} på iPhone fra AppStore\r\n2- Start programvaren på din iPhone og skann deretter flashkoden ovenfor\r\n3- Velg bilder på din iPhone og klikk deretter på 'Utfør-knappen' for å starte opplastingen til ScreenpressoCloud\r\n4- Tilbake i Screenpresso, klikk på den lille blå skyen (til venstre i arbeidsområdevinduet) for å starte nedlastingen fra ScreenpressoCloud\r\n5- Bilder vises i arbeidsområdet\r\n";
				// The Vietnamese and Korean texts separate their steps with \n alone, while the
				// other multi-line texts here use \r\n. Code that splits the result on \r\n finds
				// no breaks in these two.
				case Languages.Vietnamese:
					return "Tính năng này cho phép chuyển ảnh từ iPhone vào không gian làm việc này:\n1- Tải {0} về iPhone từ App Store\n2- Mở ứng dụng trên iPhone rồi quét mã phía trên\n3- Chọn ảnh trên iPhone rồi nhấn nút 'Execute' để tải lên ScreenpressoCloud\n4- Trở lại Screenpresso, nhấp biểu tượng đám mây xanh nhỏ (bên trái cửa sổ không gian làm việc) để tải xuống từ ScreenpressoCloud\n5- Ảnh xuất hiện trong không gian làm việc\n";
				case Languages.Korean:
					return "이 기능으로 iPhone의 이미지를 이 작업 공간으로 전송할 수 있습니다:\n1- iPhone의 App Store에서 {0} 다운로드\n2- iPhone에서 앱을 실행하고 위의 코드 스캔\n3- iPhone에서 이미지를 선택한 후 'Execute' 버튼을 눌러 ScreenpressoCloud에 업로드\n4- Screenpresso로 돌아와 작업 공간 창 왼쪽의 작은 파란 구름을 클릭하여 ScreenpressoCloud에서 다운로드\n5- 작업 공간에 이미지 표시\n";
				// Reached for English and for any language value not listed above. This branch
				// therefore has to keep returning a usable string with the same {0} slot as the
				// translations.
				default:
					return "This feature allows transmiting images from an iPhone to this workspace:\r\n1- Download {0} on your iPhone from AppStore\r\n2- Launch the software on your iPhone then scan the flash code above\r\n3- Select images on your iPhone then click 'Execute' button to start uploading to ScreenpressoCloud\r\n4- Back in Screenpresso, click the small blue cloud (at the left handside of the workspace window) to start downloading from ScreenpressoCloud\r\n5- Images appear in the workspace\r\n";
				}
			}
		}

		/// <summary>
		/// Returns three numbered steps for syncing a folder of a storage service with the
		/// workspace, where every {0} stands for the service name. Composite formatting replaces
		/// each occurrence of the same index with the one argument, so a single string.Format(text,
		/// name) call fills all four markers in the English text. With "Foo", the English result
		/// begins "This feature allows synchronizing Foo with this workspace:".
		/// </summary>
		public static string ThisAllowsSynchronizationWith0
		{
			// As with the other getters, the text is chosen on each read from the current lang
			// value and nothing here stores or formats it. A caller that keeps the formatted
			// string has to rebuild it after a language change to show the new translation.
			get
			{
				// This switch has cases for Georgian, Japanese, Hungarian and Dutch, which the
				// iPhone switch above lacks, and it lists French last rather than first. The
				// position of a case does not change which one matches.
				switch (Resources2.lang)
				{
				case Languages.Spanish:
					return "Esta funcion permite sincronizar {0} con este espacio de trabajo:\r\n1- Seleccione una carpeta de {0} a sincronizar\r\n2- Haga clic en el logo de {0} (a la izquierda del espacio de trabajo) para iniciar la descarga desde {0}\r\n3- Las imágenes aparecerán en el espacio de trabajo\r\n";
				case Languages.Chinese:
					return "此项功能可以使Drophox与工作区同步:\r\n1- 选定要同步的{0}文件夹\r\n2- 点击{0}小图标云 (在工作窗口的左手边)开始从{0}上下载\r\n3- 图像出现在工作区中\r\n";
				case Languages.ChineseTrad:
					return "此項功能可以使Drophox與工作區同步:\r\n1- 選定要同步的{0}資料夾\r\n2- 點擊{0}小圖標雲 (在工作窗口的左手邊)開始從{0}上下載\r\n3- 圖像出現在工作區中\r\n";
				case Languages.German:
					return "Diese Funktion erlaubt die synchronisation mit {0}\r\n1- Wählen Sie einen {0}-Ordner aus, der zum Synchronisieren verwendet werden soll\r\n2- Klicken Sie auf die kleine {0}-Logo-Wolke (auf der linken Seite des Fensters Ihres Arbeitsbereichs) um den Download von {0} zu starten\r\n3- Die Bilder erscheinen im Arbeitsbereich\r\n";
				// The Turkish text, like the Danish and Hungarian ones below, ends without a
				// trailing line break. Anything appended directly after the formatted text
				// therefore continues on the same line as step 3.
				case Languages.Turkish:
					return "Bu özellik {0} bu çalışma alanını ile senkronize etmeye izin verir:\r\n1- Senkronize etmek için {0} klasörünü seçiniz\r\n2- Küçük {0} bulut logosunu (çalışma alanı penceresinin sol tarafında) {0} konumundan indirmeye başlamak için tıklayınız\r\n3- Resimler çalışma alanında görünür";
				case Languages.Georgian:
					return "ეს ფუნქცია იძლევა სინქრონიზაციის საშუალებას {0} ამ სამუშაო გარემოებასთან ერთად:\r\n1- აირჩიეთ {0} სინქრონიზაციისთვის -თან \r\n2- დააწკაპეთ პატარა {0} ლოგოს ღრუბელს (სამუშაო ფანჯრის მარცხენა მხრიდან) ჩამოტვირთვის დასაწყებად {0}\r\n3- გამოსახულება გამოჩნდება სამუშაო გარემოში\r\n";
				case Languages.Russian:
					return "Эта функция позволит синхронизировать {0} с этой рабочей областью:\r\n1 - Выберите папку {0} для синхронизации\r\n2 - Нажмите маленький логотип-облако {0} (на левой закладке окна рабочей области) чтобы начать загрузку с {0}\r\n3 - Изображение появятся в рабочей области\r\n";
				// The number of {0} markers differs between translations, and this one has two
				// where the English has four. Formatting still works because the marker index, not
				// their count, must fit the argument list. An index above 0 in any translation
				// would make string.Format with one argument throw a FormatException.
				case Languages.Portuguese:
					return "Esta funcionalidade permite sincronizar {0}  com esta área de trabalho:\r\n1- Selecione uma pasta {0} para sincronizar\r\n2- Clique no logótipo nuvem na esquerda da janela da área de trabalho para começar a descarregar\r\n3- Imagens aparecem na área de trabalho\r\n";
				case Languages.Brazilian:
					return "Esta função permite sincronizar {0} com esta área de trabalho:\r\n1- Selecione uma pasta {0} para sincronizar\r\n2- Clique no logotipo de nuvem {0} (no lado esquerdo da janela da área de trabalho) a iniciar o download de {0}\r\n3- As imagens aparecerão na área de trabalho\r\n";
				case Languages.Japanese:
					return "このワークスペースと {0} を同期できます。\r\n1 - ワークスペースと同期する{0}のフォルダを選択します。\r\n2 - ダウンロードを開始するには、ワークスペースウィンドウの左側にある小さな{0}ロゴをクリックします。\r\n3 - {0}にある画像がワークスペースにコピーされます\r\n";
				case Languages.Arabic:
					return "تتيح لك هذه الخاصية مزامنة {0} مع مساحة العمل هذه:\r\n1- قم باختيار الملف {0} للمزامنة\r\n2- قم بالضغط على شعار {0} (في الجانب الايسر من نافذة مساحة العمل) للبدء في التحميل من {0}\r\n3- تظهر الصور في مساحة العمل\r\n";
				case Languages.Italian:
					return "Questa funzione permette di sincronizzare {0} con questo spazio di lavoro:\r\n1- Seleziona la cartella di {0} con cui sincronizzare\r\n2- Clicca sul piccolo logo di {0} (a sinistra della finestra dello spazio di lavoro) per iniziare a scaricare da {0}\r\n3- Le immagini appariranno nello spazio di lavoro\r\n";
				case Languages.Ukrainian:
					return "Ця функція дозволить синхронізувати {0} з цим робочим простором:\r\n1 - Виберіть теку {0} для синхронізації\r\n2 - Натисніть маленький логотип-хмаринку {0} (на лівій закладці вікна робочого простору), щоб почати завантаження з {0}\r\n3 - Зображення з’являться у робочому просторі\r\n";
				// Here the suffix "a" is attached directly to each marker. The inserted name is
				// therefore followed by that letter with no space, so formatting with "Foo" yields
				// "Fooa".
				case Languages.Polish:
					return "Ta funkcja pozwala na synchronizację {0}a z tym obszarem roboczym\r\n1 - Wybierz folder {0}a do synchronizacji\r\n2 - Naciśnij na małe logo {0}a (po lewej stronie okna obszaru roboczego) aby zacząć pobierać z {0}a\r\n3 - Obrazy pojawią się w oknie obszaru roboczego\r\n";
				// This text has a blank line after the heading (\r\n\r\n), so it renders with one
				// more line than the other translations of the same steps.
				case Languages.Danish:
					return "Denne funktion muliggør synkronisering af {0} med dette arbejdsområde :\r\n\r\n1- Vælg en {0} mappe til synkronisering\r\n2- Klik på den lille {0} sky ( til venstre i arbejdsområdet) for  at downloade fra {0}\r\n3- Billederne vises nu i arbejdsområdet";
				case Languages.Hungarian:
					return "Ezzel a funkcióval szinkronizálható a(z) {0} a jelenlegi munkaterülettel:\r\n1- Válasszon egy {0} mappát, amivel szinkronizálni fog\r\n2- Kattintson a kis {0} logófelhőre (a munkaterület ablakának bal oldalán) a {0} letöltés indításához\r\n3- A képek megjelennek a munkaterületen";
				case Languages.Dutch:
					return "Deze functie maakt het synchroniseren van {0} met deze werkruimte mogelijk:\r\n1- Selecteer een {0} map om meet e synchroniseren\r\n2- klik op de kleine {0} logo wolk (aan de linkerkant van het werkruimte venster) om het downloaden van {0} te starten\r\n3- Afbeeldingen verschijnen in de werkruimte\r\n";
				case Languages.Swedish:
					return "Med den här funktionen kan du synkronisera {0} med den här arbetsytan:\r\n1- Välj en {0} -mapp som ska synkroniseras med\r\n2- Klicka på den lilla {0} molnlogotypen (till vänster på arbetsfönstret) för att starta nedladdningen från {0}\r\n3- Bilder visas i arbetsytan\r\n";
				case Languages.Czech:
					return "Tato funkce umožňuje synchronizovat {0} s tímto pracovním prostorem:\r\n1- Vyberte složku {0} určenou k synchronizaci\r\n2- Klikněte na malé {0} logo obláčku (na levé straně okna pracovního prostoru) pr ozahájení stahování z {0}\r\n3- Obrázky se zobrazí v pracovním prostoru\r\n";
				case Languages.Norwegian:
					return "Denne funksjonen tillater synkronisering av {0} med dette arbeidsområdet:\r\n1- Velg en {0}-mappe å synkronisere med\r\n2- Klikk på den lille {0}-logoskyen (til venstre i arbeidsområdevinduet) for å starte nedlastingen fra {0}\r\n3- Bilder vises i arbeidsområdet\r\n";
				case Languages.Vietnamese:
					return "Tính năng này cho phép đồng bộ hóa {0} với không gian làm việc này:\n1- Chọn thư mục {0} để đồng bộ hóa\n2- Nhấp biểu tượng {0} nhỏ (bên trái cửa sổ không gian làm việc) để tải xuống từ {0}\n3- Ảnh xuất hiện trong không gian làm việc\n";
				case Languages.Korean:
					return "이 기능으로 {0}을(를) 이 작업 공간과 동기화할 수 있습니다:\n1- 동기화할 {0} 폴더 선택\n2- 작업 공간 창 왼쪽의 작은 {0} 로고를 클릭하여 {0}에서 다운로드\n3- 작업 공간에 이미지 표시\n";
				case Languages.French:
					return "Cette fonctionnalité permet de synchronizer {0} avec cet espace de travail:\r\n1- Sélectionner un répertoire {0} avec lequel se synchronizer\r\n2- Cliquez sur le logo {0} (sur la gauche de l'espace de travail) pour commencer à télécharger depuis {0}\r\n3- Vos images apparaissent dans l'espace de travail\r\n";
				// English fallback for any language without a case above. It carries four {0}
				// markers and ends with a trailing \r\n.
				default:
					return "This feature allows synchronizing {0} with this workspace:\r\n1- Select a {0} folder to synchronize with\r\n2- Click the small {0} logo cloud (at the left handside of the workspace window) to start downloading from {0}\r\n3- Images appear in the workspace\r\n";
				}
			}
		}

		/// <summary>
		/// Returns a one-line prompt asking for the folder to sync with, with one {0} for the
		/// service name and no line breaks. Example: formatting the English text with "Foo" gives
		/// "Select a Foo folder to synchronize this workspace with :".
		/// </summary>
		public static string SelectA0FolderToSynchronizeWith
		{
			get
			{
				// The set of languages in this switch is the same as in the sync-instructions
				// property above. A language that gets a translated prompt here therefore also
				// gets translated steps there.
				switch (Resources2.lang)
				{
				case Languages.Spanish:
					return "Seleccione una carpeta de {0} para sincronizar con este espacio de trabajo :";
				case Languages.Chinese:
					return "选定一个{0} 文件夹，使之与此工作区同步 :";
				case Languages.ChineseTrad:
					return "選定壹個{0} 資料夾，使之與此工作區同步 :";
				case Languages.German:
					return "Wählen Sie einen {0}-Ordner, den Sie mit diesem Arbeitsbereich synchronisieren möchten:";
				case Languages.Turkish:
					return "Bu çalışma alanını senkronize etmek için {0} klasörü seçiniz :";
				case Languages.Georgian:
					return "მიუთითეთ {0}-ის საქაღალდე სადაც გსურთ ამ სამუშაო სივრცის სინქრონიზაცია :";
				case Languages.Russian:
					return "Выберите папку {0} для синхронизации с этой рабочей областью:";
				case Languages.Portuguese:
					return "Selecione a pasta {0} para sincronizar com esta área de trabalho :";
				case Languages.Brazilian:
					return "Selecione a pasta {0} para sincronizar com esta área de trabalho:";
				case Languages.Japanese:
					return "ワークスペースを同期化する{0}のフォルダーを選択してください :";
				// Unlike the other translations of this prompt, the Arabic text ends with no
				// colon.
				case Languages.Arabic:
					return "اختر مجلد {0} الذي تريد مزامنته مع مساحة العمل هذه";
				case Languages.Italian:
					return "Selezionare una cartella di {0} con cui sincronizzare :";
				case Languages.Ukrainian:
					return "Виберіть теку {0} для синхронізації з цим робочим простором:";
				case Languages.Polish:
					return "Wybierz folder {0} do synchronizacji z tym obszarem roboczym :";
				case Languages.Danish:
					return "Vælg {0} mappe der skal synkroniseres med dette arbejdsområde :";
				case Languages.Hungarian:
					return "Válassz egy {0} mappát a munkaterületed szinkronizálásához :";
				case Languages.Dutch:
					return "Selecteer een {0} map om te synchroniseren met deze workspace :";
				case Languages.Swedish:
					return "Välj en mapp {0} för att synkronisera den här arbetsytan med :";
				case Languages.Czech:
					return "Vyberte složku {0} určenou k synchronizaci s tímto pracovním prostorem :";
				case Languages.Norwegian:
					return "Velg en {0} mappe du vil synkronisere med dette arbeidsområdet :";
				case Languages.Vietnamese:
					return "Chọn thư mục {0} để đồng bộ hóa với không gian làm việc này:";
				case Languages.Korean:
					return "이 작업 공간과 동기화할 {0} 폴더를 선택하세요:";
				case Languages.French:
					return "Sélectionnez un répertoire {0} avec lequel synchoniser cet espace de travail :";
				// Any language not listed above, English included, gets this prompt with the same
				// single {0} slot as the translations.
				default:
					return "Select a {0} folder to synchronize this workspace with :";
				}
			}
		}

		/// <summary>
		/// Returns the label for the top-right corner position. Unlike the three properties above,
		/// it has no {0} marker, so the result can be shown as it is without a formatting step.
		/// </summary>
		public static string TopRight
		{
			get
			{
				switch (Resources2.lang)
				{
				case Languages.Spanish:
					return "Arriba a la derecha";
				// Simplified and traditional Chinese are separate enum values, since duplicate
				// case labels would not compile, but both cases return the same characters here.
				case Languages.Chinese:
					return "右上角";
				case Languages.ChineseTrad:
					return "右上角";
				case Languages.German:
					return "Oben rechts";
				case Languages.Turkish:
					return "Üst-Sağ";
				case Languages.Georgian:
					return "მაღლა მარჯვნივ";
				case Languages.Russian:
					return "Вверху справа";
				case Languages.Portuguese:
					return "Canto superior direito";
				case Languages.Brazilian:
					return "Superior direito";
				case Languages.Japanese:
					return "右上";
				case Languages.Arabic:
					return "اعلى اليمين";
				case Languages.Italian:
					return "Alto - Destra";
				case Languages.Ukrainian:
					return "Вгорі справа";
				case Languages.Polish:
					return "Górny - Prawy";
				case Languages.Danish:
					return "Øverst højre";
				case Languages.Hungarian:
					return "Jobb oldalt felül";
				case Languages.Dutch:
					return "Boven rechts";
				case Languages.Swedish:
					return "Överst till höger";
				case Languages.Czech:
					return "Vpravo nahoře";
				case Languages.Norwegian:
					return "Øverst til høyre";
				case Languages.Vietnamese:
					return "Trên bên phải";
				case Languages.Korean:
					return "오른쪽 위";
				case Languages.French:
					return "En haut à droite";
				// Any language not listed above, English included, gets this hyphenated label.
				default:
					return "Top-Right";
				}
			}
		}
	}
}
