/*
 * Returns each text of a settings screen in the currently selected language, with one static
 * read-only property per text. Every getter switches on the shared lang value at the moment it is
 * read, so nothing is cached and a change to lang takes effect on the next read. Any language
 * value without its own case falls to the default branch, which yields the English wording. The
 * getters only read lang and keep no state of their own, so they can be called in any order and
 * any number of times.
 */
using System;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
		/// <summary>
		/// Label for drawing a shape with the chosen properties. English comes only from the
		/// default branch, which covers English itself and any Languages value that has no case
		/// here.
		/// </summary>
		public static string DrawASpecificShape
		{
			get
			{
				// The switch runs on every read, not once. A control that fetches this text after
				// lang changes gets the new wording, while a string stored earlier keeps the old
				// one, because strings are immutable.
				switch (lang)
				{
					case Languages.Spanish:
						return "Crear una forma con estas propiedades";
					case Languages.Chinese:
						return "利用此功能画出一个形状";
					case Languages.ChineseTrad:
						return "利用此功能畫出一個形狀";
					case Languages.German:
						return "Zeichne eine Form mit diesen Eigenschaften";
					case Languages.Turkish:
						return "Bu özelliklerle bir şekil çiz";
					case Languages.Georgian:
						return "ფორმის ამ პარამეტრებით დახატვა";
					case Languages.Russian:
						return "Нарисовать форму с этими свойствами";
					case Languages.Portuguese:
						return "Desenhe uma figura com estas propriedades";
					case Languages.Brazilian:
						return "Desenhar uma forma com estas propriedades";
					case Languages.Japanese:
						return "この設定で図形を描画する";
					case Languages.Arabic:
						return "ارسم شكل مع هذه الخصائص";
					case Languages.Italian:
						return "Disegna una forma con queste proprietà";
					case Languages.Ukrainian:
						return "Намалювати форму з цими властивостями";
					case Languages.Polish:
						return "Narysuj kształt z tymi ustawieniami";
					case Languages.Danish:
						return "Tegn figur med disse indstillinger";
					case Languages.Hungarian:
						return "Alakzat rajzolása ezekkel a tulajdonságokkal";
					case Languages.Dutch:
						return "Teken een vorm met deze eigenschappen";
					case Languages.Swedish:
						return "Rita en form med dessa egenskaper";
					case Languages.Czech:
						return "Nakreslit tvar s těmito vlastnostmi";
					case Languages.Norwegian:
						return "Tegn en figur med disse egenskapene";
					case Languages.Vietnamese:
						return "Vẽ hình với các thuộc tính này";
					case Languages.Korean:
						return "이 속성으로 도형 그리기";
					case Languages.French:
						return "Dessiner avec ces propriétés";
					// Every path through the switch returns a string literal, so the getter never
					// returns null and always yields some text, whatever value lang holds.
					default:
						return "Draw a shape with these properties";
				}
			}
		}
		/// <summary>
		/// Text for making the current properties the default. The Russian and Ukrainian versions
		/// quote a button name that is exactly their word from Default below: "По умолчанию" and
		/// „Стандартно“. Rewording either property means checking the other so the quoted name
		/// still matches.
		/// </summary>
		public static string SetDefaultToTheMainButton
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Establecer las propiedades actuales a el botón predeterminado";
					case Languages.Chinese:
						return "将当前属性设置为默认按钮";
					case Languages.ChineseTrad:
						return "將當前屬性設置為預設按鈕";
					case Languages.German:
						return "Setze die aktuellen Eigenschaften als Standard";
					case Languages.Turkish:
						return "Geçerli ayarları varsayılan düğmeye kaydet";
					case Languages.Georgian:
						return "მიმდინარე პარამეტრების ძირითად პარამეტრებად დაყენება";
					case Languages.Russian:
						return "Установите текущие настройки как значения по умолчанию, нажав кнопку 'По умолчанию'";
					case Languages.Portuguese:
						return "Definir as propriedades atuais para o botão por omissão";
					case Languages.Brazilian:
						return "Definir as propriedades atuais para o botão padrão";
					case Languages.Japanese:
						return "今の設定を既定のボタンに適用";
					case Languages.Arabic:
						return "تعيين الخصائص الحالية الى الزر الافتراضي";
					case Languages.Italian:
						return "Imposta le proprietà corremt al bottone predefinito";
					case Languages.Ukrainian:
						return "Встановити поточні властивості стандартними, натиснувши кнопку „Стандартно“";
					case Languages.Polish:
						return "Ustaw te ustawienia jako domyślne";
					case Languages.Danish:
						return "Gem aktuelle egenskaber som standard";
					case Languages.Hungarian:
						return "Jelenlegi tulajdonságok beállítása az alapértelmezett gombra";
					case Languages.Dutch:
						return "Zet de huidige eigenschappen naar de standaardknop";
					case Languages.Swedish:
						return "Ställ in aktuella egenskaper på standardknappen";
					case Languages.Czech:
						return "NAstavit aktuální vlastnosti pro výchozí tlačítko";
					case Languages.Norwegian:
						return "Sett gjeldende egenskaper til standardknappen";
					case Languages.Vietnamese:
						return "Đặt các thuộc tính hiện tại cho nút mặc định";
					case Languages.Korean:
						return "현재 속성을 기본 버튼에 적용";
					case Languages.French:
						return "Mettre ces propriétés par défaut";
					default:
						return "Set the current properties to the default button";
				}
			}
		}
		/// <summary>
		/// Short caption word. German, Danish, Swedish and Norwegian all return "Standard", but
		/// each keeps its own case, so one can be reworded without changing the others. Chinese and
		/// Traditional Chinese differ in characters, so they are not interchangeable either.
		/// </summary>
		public static string Default
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Predeterminado";
					case Languages.Chinese:
						return "默认";
					case Languages.ChineseTrad:
						return "預設";
					case Languages.German:
						return "Standard";
					case Languages.Turkish:
						return "Varsayılan";
					case Languages.Georgian:
						return "საწყისი";
					case Languages.Russian:
						return "По умолчанию";
					case Languages.Portuguese:
						return "Por omissão";
					case Languages.Brazilian:
						return "Padrão";
					case Languages.Japanese:
						return "デフォルト";
					case Languages.Arabic:
						return "افتراضي";
					case Languages.Italian:
						return "Predefinito";
					case Languages.Ukrainian:
						return "Стандартно";
					case Languages.Polish:
						return "Domyślne";
					case Languages.Danish:
						return "Standard";
					case Languages.Hungarian:
						return "Alapértelmezett";
					case Languages.Dutch:
						return "Standaard";
					case Languages.Swedish:
						return "Standard";
					case Languages.Czech:
						return "Výchozí";
					case Languages.Norwegian:
						return "Standard";
					case Languages.Vietnamese:
						return "Mặc định";
					case Languages.Korean:
						return "기본";
					case Languages.French:
						return "Base";
					default:
						return "Default";
				}
			}
		}
		/// <summary>
		/// Label for updating an existing shortcut, the counterpart of CreateNewShortcut below.
		/// Like the labels above it, it contains no ampersand, so it gives its control no access
		/// key.
		/// </summary>
		public static string UpdateShortcut
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Actualizar este acceso directo";
					case Languages.Chinese:
						return "更新此快捷键";
					case Languages.ChineseTrad:
						return "更新此快速鍵";
					case Languages.German:
						return "Diesen Shortcut aktualisieren";
					case Languages.Turkish:
						return "Bu kısayolu güncelle";
					case Languages.Georgian:
						return "ამ იარლიყის განახლება";
					case Languages.Russian:
						return "Обновить этот ярлык";
					case Languages.Portuguese:
						return "Actualizar este atalho";
					case Languages.Brazilian:
						return "Atualizar este atalho";
					case Languages.Japanese:
						return "ショートカットを更新";
					case Languages.Arabic:
						return "تحديث هذا الاختصار";
					case Languages.Italian:
						return "Aggiorna questo collegamento";
					case Languages.Ukrainian:
						return "Оновити цей ярлик";
					case Languages.Polish:
						return "Aktualizuj ten skrót";
					case Languages.Danish:
						return "Opdatér genvej";
					case Languages.Hungarian:
						return "Parancsikon frissítése";
					case Languages.Dutch:
						return "Sneltoets aktualisieren";
					case Languages.Swedish:
						return "Uppdatera genvägen";
					case Languages.Czech:
						return "Aktualizovat tohoto zástupce";
					case Languages.Norwegian:
						return "Oppdater denne snarveien";
					case Languages.Vietnamese:
						return "Cập nhật lối tắt này";
					case Languages.Korean:
						return "이 바로 가기 업데이트";
					case Languages.French:
						return "Mettre à jour ce raccourci";
					default:
						return "Update this shortcut";
				}
			}
		}
		/// <summary>
		/// Longer sentence for saving the properties as a fresh shortcut. Final punctuation differs
		/// between translations and is returned exactly as written. For example, German and the
		/// English default end with a full stop, while Spanish, Japanese and French do not.
		/// </summary>
		public static string CreateNewShortcut
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Crear un nuevo acceso directo con estas propiedades";
					case Languages.Chinese:
						return "利用这些性能创建新的快捷键";
					case Languages.ChineseTrad:
						return "利用這些性能創建新的快速鍵";
					case Languages.German:
						return "Erstelle einen neuen Shortcut mit diesen Eigenschaften.";
					case Languages.Turkish:
						return "Bu özelliklerle yeni bir kısayol oluştur.";
					case Languages.Georgian:
						return "ამ პარამეტრებით ახალი იარლიყის შექმნა.";
					case Languages.Russian:
						return "Создайте новый ярлык с этими свойствами.";
					case Languages.Portuguese:
						return "Crie um novo atalho com estas propriedades";
					case Languages.Brazilian:
						return "Criar um novo atalho com estas propriedades.";
					case Languages.Japanese:
						return "この設定でショートカットを新規作成";
					case Languages.Arabic:
						return "انشاء اختصار جديد باستخدام هذه الخصائص";
					case Languages.Italian:
						return "Crea un nuovo collegamento con queste proprietà";
					case Languages.Ukrainian:
						return "Створити новий ярлик з цими властивостями.";
					case Languages.Polish:
						return "Stwórz nowy skrót z tymi ustawieniami.";
					case Languages.Danish:
						return "Opret ny genvej med disse egenskaber.";
					case Languages.Hungarian:
						return "Új parancsikon létrehozása ezekkel a tulajdonságokkal.";
					case Languages.Dutch:
						return "Maak met deze eigenschappen een nieuwe sneltoets.";
					case Languages.Swedish:
						return "Skapa en ny genväg med dessa egenskaper.";
					case Languages.Czech:
						return "Vytvořit nového zástupce s těmito vlastnostmi.";
					case Languages.Norwegian:
						return "Lag en ny snarvei med disse egenskapene.";
					case Languages.Vietnamese:
						return "Tạo lối tắt mới với các thuộc tính này.";
					case Languages.Korean:
						return "이 속성으로 새 바로 가기를 만듭니다.";
					case Languages.French:
						return "Créer un nouveau raccourci avec ces propriétés";
					default:
						return "Create a new shortcut with these properties.";
				}
			}
		}
		/// <summary>
		/// Single caption word. Chinese and Traditional Chinese return the same two characters, and
		/// Portuguese and Brazilian both return "Novo", yet each language keeps a separate case.
		/// </summary>
		public static string NewWord
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Nuevo";
					case Languages.Chinese:
						return "新建";
					case Languages.ChineseTrad:
						return "新建";
					case Languages.German:
						return "Neu";
					case Languages.Turkish:
						return "Yeni";
					case Languages.Georgian:
						return "ახალი";
					case Languages.Russian:
						return "Новый";
					case Languages.Portuguese:
						return "Novo";
					case Languages.Brazilian:
						return "Novo";
					case Languages.Japanese:
						return "新規";
					case Languages.Arabic:
						return "جديد";
					case Languages.Italian:
						return "Nuovo";
					case Languages.Ukrainian:
						return "Новий";
					case Languages.Polish:
						return "Nowe";
					case Languages.Danish:
						return "Ny";
					case Languages.Hungarian:
						return "Új";
					case Languages.Dutch:
						return "Nieuw";
					case Languages.Swedish:
						return "Ny";
					case Languages.Czech:
						return "Nové";
					case Languages.Norwegian:
						return "Ny";
					case Languages.Vietnamese:
						return "Mới";
					case Languages.Korean:
						return "새로 만들기";
					case Languages.French:
						return "Nouveau";
					default:
						return "New";
				}
			}
		}
		/// <summary>
		/// Heading for the custom file name option. Chinese, German, Portuguese, Ukrainian and
		/// Danish have no case in this switch, so they receive the English default text. The cases
		/// also start with French instead of Spanish. That order changes nothing, because C#
		/// forbids duplicate case labels and each label matches exactly one value.
		/// </summary>
		public static string CustomFileName
		{
			get
			{
				switch (lang)
				{
					case Languages.French:
						return "Nom de fichier personnalisé";
					case Languages.Spanish:
						return "Nombre predefinido";
					case Languages.ChineseTrad:
						return "自定義檔案名稱";
					case Languages.Turkish:
						return "Kullanıcı dosya adı";
					case Languages.Georgian:
						return "სასურველი ფაილის სახელი";
					case Languages.Russian:
						return "Пользовательское имя файла";
					case Languages.Brazilian:
						return "Nome do arquivo customizado";
					case Languages.Japanese:
						return "ファイル名のカスタマイズ";
					case Languages.Arabic:
						return "اسم ملف مخصص";
					case Languages.Italian:
						return "Nome file personalizzato";
					case Languages.Polish:
						return "Niestandarnowa nazwa pliku";
					case Languages.Hungarian:
						return "Egyéni fájlnév";
					case Languages.Dutch:
						return "Aangepaste bestandsnaam";
					case Languages.Swedish:
						return "Eget filnamn";
					case Languages.Czech:
						return "Uživatelské jméno souboru";
					case Languages.Norwegian:
						return "Egendefinert filnavn";
					case Languages.Vietnamese:
						return "Tên tệp tùy chỉnh";
					case Languages.Korean:
						return "사용자 지정 파일 이름";
					// Reached for English and also for Chinese, German, Portuguese, Ukrainian and
					// Danish, since none of those has a case above.
					default:
						return "Custom filename";
				}
			}
		}
		/// <summary>
		/// Explains the file name pattern to the user. In every translation the tokens {0}, {1} and
		/// {2} stand for the index, the date and the current workspace name, in that order. They
		/// must keep those numbers, because the text itself tells the user which number means which
		/// value. If this string were used as the format argument of String.Format, the tokens
		/// would be replaced rather than shown, so displaying the braces requires treating the text
		/// as plain text.
		/// </summary>
		public static string ConfigureTheFileName
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						// The Spanish text has two spaces before {2}; the returned string keeps
						// them exactly as written.
						return "Defina el nombre de archivo: use {0} para el indice, {1} para la fecha y  {2} para el nombre del espacio de trabjo. Basado en sintaxis C#. Ejemplos:";
					case Languages.Chinese:
						return "文件命名:索引页面用{0},日期用{1},当前工作区域名称用{2}. C #基础语法. 例如 :";
					case Languages.ChineseTrad:
						return "檔案命名:索引頁面用{0},日期用{1},當前工作區域名稱用{2}. C #基礎語法. 例如 :";
					case Languages.German:
						return "Definiere den Dateinamen: Benutze {0} für den Index, {1} für das Datum und {2} für den NAmen des aktuellen Arbeitsbereichs. C# basierter Syntax. Beispiele:";
					case Languages.Turkish:
						return "Dosya adını tanımla: indeks için {0}, tarih için {1} ve mevcut çalışma alanı adı için {2}. C# tabanlı sözdizimi. Örnekler:";
					case Languages.Georgian:
						return "განსაზღვრეთ ფაილის სახელი : თავსართისთვის გამოიყენეთ {0}, თარიღისთვის {1} და მიმდინარე სამუშაო სივრცისთვის {2}. C#-ზე დაფუძნებული სინტაქსი. მაგალითები:";
					case Languages.Russian:
						return "Определение названия файла: используйте {0} для индекса, {1} - для даты и {2} - для названия текущего рабочего пространства. Основано на синтаксисе C #. Например:";
					case Languages.Portuguese:
						return "Defina o nome do ficheiro: use {0} para o índice, {1} para a data e {2} para o nome atual da área de trabalho. Síntaxe baseada em C#. Examples:";
					case Languages.Brazilian:
						return "Definir o nome do arquivo : use {0} para o índice, {1} para a data e {2} para a atual área de trabalho. Baseado na sintaxe C#. Exemplos:";
					case Languages.Japanese:
						// The Japanese text puts the syntax note first, then a newline escape,
						// then the three tokens on a second line. Unlike the other translations it
						// ends with the token list instead of an introduction to examples, so any
						// examples shown after this label follow the token list directly.
						return "ファイル名に次の変数を使用できます（書式はC#と同じです）: \n{0}：連番、{1}：日付、{2}：現在のワークスペース名";
					case Languages.Arabic:
						return "حدد اسم الملف: استخدم {0} للفهرس, {1} للتاريخ و{2} للاسم الحالي لمنطقة العمل. الجمل من عينة #سي:";
					case Languages.Italian:
						return "Definisci il nome del file : usa {0} per l'indice, {1} per la data e {2} per il nome dello spazio di lavoro corrente. Basato su sintassi C#. Esempi:";
					case Languages.Ukrainian:
						return "Визначення назви файла: використовуйте {0} для індексу, {1} — для дати та {2} — для назви поточного робочого простору. На основі синтаксису C#. Наприклад:";
					case Languages.Polish:
						return "Zdefiniuj nazwę: użyj {0} dla indeksu, {1} dla daty, {2} dla bierzącego obszaru roboczego. Bazowane na C#. Przykłady:";
					case Languages.Danish:
						return "Definér filnavnet : Brug {0} for indeks , {1} for dato og {2} for aktuelt arbejdsområdes navn. C # syntaks. Eksempler:";
					case Languages.Hungarian:
						return "Add meg a fájlnevet : használd a(z) {0}-t az indexhez, {1}-t a dátumhoz és {2}-t az aktuális munkaterület nevéhez. C# alapú szintaxis. Példák:";
					case Languages.Dutch:
						return "De bestandsnaam opgeven : {0} gebruiken voor de index, {1} voor de datum en {2} voor de huidige werkruimte naam. C# gebaseerde syntax. Voorbeelden:";
					case Languages.Swedish:
						return "Definiera filnamnet: använd {0} för indexet, {1} för datumet och {2} för det aktuella arbetsområdets namn. C# baserad syntax. Exempel:";
					case Languages.Czech:
						return "Definovat jméno souboru : použít {0} jako index, {1} jako datum a {2} jako jméno aktuálního pracovního prostoru. Syntax podle C#. Příklad:";
					case Languages.Norwegian:
						return "Definer filnavnet: bruk {0} for indeksen, {1} for dato og {2} for gjeldende arbeidsområdenavn. C#-basert syntaks. Eksempler:";
					case Languages.Vietnamese:
						return "Đặt tên tệp: dùng {0} cho số thứ tự, {1} cho ngày và {2} cho tên không gian làm việc hiện tại. Dùng cú pháp C#. Ví dụ:";
					case Languages.Korean:
						return "파일 이름 지정: {0}은(는) 번호, {1}은(는) 날짜, {2}은(는) 현재 작업 공간 이름에 사용합니다. C# 구문을 사용합니다. 예:";
					case Languages.French:
						return "Définissez le nom du fichier en utilisant {0} pour un compteur, {1} pour une date et {2} pour le nom de l'espace de travail courrant. La syntax C# est utilisée. Voici des exemples :";
					default:
						// Example of reading it: with this English text shown, a user learns that
						// {1} is replaced by the date and {2} by the workspace name, while {0}
						// counts files through the index.
						return "Define the filename : use {0} for the index, {1} for the date and {2} for the current workspace name. C# based syntax. Examples:";
				}
			}
		}
		/// <summary>
		/// Caption for a test button. An ampersand marks the following character as the access key
		/// when the text is shown on a Windows Forms control. So "&amp;Test" shows an underlined T
		/// and responds to Alt+T, and showing a literal ampersand would need "&amp;&amp;".
		/// </summary>
		public static string Test
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						// Spanish "&Probar" makes P the access key, so the Alt shortcut depends on
						// the language: P in Spanish, T in English and French, and Т (Cyrillic) in
						// Russian.
						return "&Probar";
					case Languages.Chinese:
						// The Chinese, Traditional Chinese and Japanese captions contain no
						// ampersand, so in those languages the button has no access key.
						return "测试";
					case Languages.ChineseTrad:
						return "測試";
					case Languages.German:
						return "&Test";
					case Languages.Turkish:
						return "&Test";
					case Languages.Georgian:
						return "&შემოწმება";
					case Languages.Russian:
						return "&Тест";
					case Languages.Portuguese:
						return "&Teste";
					case Languages.Brazilian:
						return "&Testar";
					case Languages.Japanese:
						return "テスト";
					case Languages.Arabic:
						return "&اختبار";
					case Languages.Italian:
						return "&Test";
					case Languages.Ukrainian:
						return "&Перевірити";
					case Languages.Polish:
						return "&Test";
					case Languages.Danish:
						return "&Test";
					case Languages.Hungarian:
						return "&Tesztelés";
					case Languages.Dutch:
						return "&Test";
					case Languages.Swedish:
						return "&Test";
					case Languages.Czech:
						return "&Testovat";
					case Languages.Norwegian:
						return "&Test";
					case Languages.Vietnamese:
						// In Vietnamese the ampersand sits inside the caption, before the t of the
						// second word, so the access key is T and the underline falls in the
						// middle of the text.
						return "Kiểm &tra";
					case Languages.Korean:
						// Korean adds the English key letter as a separate "(&T)" suffix. Its
						// access key is therefore T, the same as English, even though the caption
						// itself is in Hangul.
						return "테스트(&T)";
					case Languages.French:
						return "&Tester";
					default:
						return "&Test";
				}
			}
		}
		/// <summary>
		/// Caption for a browse button. Access keys vary by language: "&amp;Browse..." gives B, the
		/// Portuguese and French "E&amp;xplorar..." and "E&amp;xplorer..." give X, Hungarian
		/// "Ta&amp;llózás..." gives L, and Ukrainian "&amp;Огляд..." gives the Cyrillic О.
		/// </summary>
		public static string Browse
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "&Buscar...";
					case Languages.Chinese:
						// Chinese, Traditional Chinese, Georgian, Russian, Japanese, Italian,
						// Polish and Danish return captions without an ampersand, so in those
						// languages the button has no access key.
						return "参照...";
					case Languages.ChineseTrad:
						return "參照...";
					case Languages.German:
						return "&Durchsuchen...";
					case Languages.Turkish:
						return "&Gözat...";
					case Languages.Georgian:
						return "მითითება...";
					case Languages.Russian:
						return "Обзор...";
					case Languages.Portuguese:
						return "E&xplorar...";
					case Languages.Brazilian:
						return "&Procurar...";
					case Languages.Japanese:
						return "参照...";
					case Languages.Arabic:
						return "&استعراض...";
					case Languages.Italian:
						return "Sfoglia...";
					case Languages.Ukrainian:
						return "&Огляд...";
					case Languages.Polish:
						return "Przeglądaj...";
					case Languages.Danish:
						return "Gennemse...";
					case Languages.Hungarian:
						return "Ta&llózás...";
					case Languages.Dutch:
						return "&Browse...";
					case Languages.Swedish:
						// The Swedish and Norwegian captions end without the three dots that the
						// other translations carry; the text is returned as written.
						return "&Bläddra";
					case Languages.Czech:
						return "&Procházet...";
					case Languages.Norwegian:
						return "&Bla gjennom";
					case Languages.Vietnamese:
						// Vietnamese, like Korean, appends the English key letter as "(&B)", so
						// Alt+B works as it does with the English default.
						return "Duyệt (&B)...";
					case Languages.Korean:
						return "찾아보기(&B)...";
					case Languages.French:
						return "E&xplorer...";
					default:
						return "&Browse...";
				}
			}
		}
	}
}
