/*
 * Supplies user-interface text in the language selected by Resources2.lang. Each static read-only
 * property switches on that value and returns a fixed literal for the matching Languages member,
 * or an English literal when no case matches. Nothing is cached or stored, so every read picks the
 * text again from the current lang, and a change to lang shows up on the next read without any
 * reset step. The properties do not call one another, so they can be read in any order. They cover
 * labels and tooltips for drawing a shape, setting defaults, shortcuts, file naming, a test
 * command and a browse command.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Tooltip-style sentence for drawing a shape with the current properties. The switch has
        /// 23 language cases. For example, with lang set to Languages.German the getter returns
        /// "Zeichne eine Form mit diesen Eigenschaften". Any lang value without a case here leaves
        /// the switch and gets the English sentence at the end.
        /// </summary>
        public static string DrawASpecificShape
        {
            // The text is computed on every read and has no backing field, so it always matches
            // lang at the moment of the call.
            get
            {
                // Every case returns directly, so exactly one branch produces the result and no
                // case can run into another. The switch works as a lookup table from lang to a
                // literal, and lang is read once per call.
                switch (Resources2.lang)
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
                }
                // Reached only when lang matched none of the cases above. Every path through the
                // getter ends in a non-null literal, so callers never receive null from it.
                return "Draw a shape with these properties";
            }
        }

        /// <summary>
        /// Sentence for making the current properties the default behind the default button. It has
        /// the same 23 cases and the same kind of English fallback as DrawASpecificShape. Lengths
        /// vary widely between languages, from a short Polish phrase to a full Russian sentence, so
        /// a control showing this text must allow for the longest entry.
        /// </summary>
        public static string SetDefaultToTheMainButton
        {
            get
            {
                // Same lookup pattern as above: the first case equal to lang returns, and any
                // other value reaches the English return after the switch.
                switch (Resources2.lang)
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
                        // The quoted button name inside this Russian sentence is the same word
                        // that Default returns for Russian ("По умолчанию"). If either text
                        // changes, the other must change with it, or the sentence will name a
                        // button caption that is not shown.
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
                        // As in the Russian entry, the quoted word matches Default's Ukrainian
                        // value ("Стандартно"), so these two strings have to be kept in step.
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
                }
                // English fallback for any lang without a case above.
                return "Set the current properties to the default button";
            }
        }

        /// <summary>
        /// Short caption for the default button or setting, with the same 23 cases. Several
        /// languages share one word: German, Danish, Swedish and Norwegian all return "Standard".
        /// The returned text alone therefore cannot tell which of those languages is active.
        /// </summary>
        public static string Default
        {
            get
            {
                // Lookup on lang. Because each case returns immediately, a duplicated caption in
                // two cases has no effect on the other.
                switch (Resources2.lang)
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
                }
                // English fallback. It also differs from the German, Danish, Swedish and Norwegian
                // word, so a mismatch between this caption and those four shows lang was not one
                // of them.
                return "Default";
            }
        }

        /// <summary>
        /// Short label for updating an existing shortcut. It is the counterpart of
        /// CreateNewShortcut below, and both use the same 23 language cases. The Russian and
        /// Ukrainian entries use the same noun for shortcut in both properties.
        /// </summary>
        public static string UpdateShortcut
        {
            get
            {
                // Same lookup on lang; an unlisted value falls through to the English text.
                switch (Resources2.lang)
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
                }
                // English fallback, returned for any lang value not handled by a case above.
                return "Update this shortcut";
            }
        }

        /// <summary>
        /// Longer sentence for creating a new shortcut from the current properties. Endings are not
        /// uniform. Most entries and the English fallback end with a period. The Spanish, Chinese,
        /// ChineseTrad, Portuguese, Japanese, Arabic, Italian and French entries do not. Code that
        /// joins this text with other text sees either ending depending on lang.
        /// </summary>
        public static string CreateNewShortcut
        {
            get
            {
                // Lookup on lang with 23 cases, each returning its own literal.
                switch (Resources2.lang)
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
                }
                // English fallback; it ends with a period, like most of the translated entries.
                return "Create a new shortcut with these properties.";
            }
        }

        /// <summary>
        /// Single word meaning "new". Some results repeat across languages: Chinese and ChineseTrad
        /// return the same characters, Portuguese and Brazilian both return "Novo", and Danish,
        /// Swedish and Norwegian all return "Ny".
        /// </summary>
        public static string NewWord
        {
            get
            {
                // Lookup on lang; each case returns at once, so the repeated words do not
                // interfere with one another.
                switch (Resources2.lang)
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
                }
                // English fallback for any lang without a case above.
                return "New";
            }
        }

        /// <summary>
        /// Label for the custom file-name option. It has 18 cases, fewer than the other properties.
        /// Chinese, German, Portuguese, Ukrainian and Danish have no case here. With lang set to
        /// any of those, the getter returns the English "Custom filename" while the neighbouring
        /// labels still appear translated.
        /// </summary>
        public static string CustomFileName
        {
            get
            {
                // French is listed first here, unlike the other properties. A switch matches by
                // value, not by position, so the order of cases has no effect on the result.
                switch (Resources2.lang)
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
                }
                // English label: the result for the five languages without a case above and for
                // any other unmatched lang value.
                return "Custom filename";
            }
        }

        /// <summary>
        /// Help text that explains the pattern used to build file names. {0} stands for the index,
        /// {1} for the date and {2} for the current workspace name. The getter does no formatting,
        /// so the braces come back as plain characters. If this text were passed as the format
        /// string of string.Format, the placeholders would be replaced instead of shown. To display
        /// it verbatim, it has to be used as plain text.
        /// </summary>
        public static string ConfigureTheFileName
        {
            get
            {
                // Each of the 23 translated entries, and the fallback, contains all three
                // placeholders with the same meanings. A new or edited entry must keep {0}, {1}
                // and {2} and their meanings. Otherwise the help would describe a pattern that no
                // longer matches what the numbers mean.
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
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
                        // The only entry here with an escape sequence. The \n becomes a line
                        // break, so the Japanese text shows on two lines with the placeholder list
                        // after the break. It is also the only entry that does not end with a
                        // colon introducing examples.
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
                }
                // English fallback. It is the reference wording for new entries: index, date and
                // workspace name as {0}, {1} and {2}, ending with "Examples:".
                return "Define the filename : use {0} for the index, {1} for the date and {2} for the current workspace name. C# based syntax. Examples:";
            }
        }

        /// <summary>
        /// Caption for a test command. Most entries put an ampersand before one letter, a common
        /// marker for a keyboard access key. Chinese, ChineseTrad and Japanese have no ampersand,
        /// so no key letter is marked under those languages. Vietnamese places the ampersand inside
        /// the word, before "t" in "Kiểm &amp;tra".
        /// </summary>
        public static string Test
        {
            get
            {
                // Lookup on lang with 23 cases; many of them return exactly "&Test", the same as
                // the fallback.
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "&Probar";
                    case Languages.Chinese:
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
                        return "Kiểm &tra";
                    case Languages.Korean:
                        // Korean keeps the English key letter by putting "(&T)" in parentheses
                        // after the Hangul word, since that word has no Latin letter to mark.
                        return "테스트(&T)";
                    case Languages.French:
                        return "&Tester";
                }
                // English caption with the ampersand before T. It is identical to the German,
                // Turkish, Italian, Polish, Danish, Dutch, Swedish and Norwegian entries, so those
                // languages show the same caption and key letter.
                return "&Test";
            }
        }

        /// <summary>
        /// Caption for a browse command, usually ending in "...". The marked key letter differs by
        /// language. The fallback marks B, Portuguese and French mark x in "E&amp;xplorar" and
        /// "E&amp;xplorer", and Hungarian marks l. Chinese, ChineseTrad, Georgian, Russian,
        /// Japanese, Italian, Polish and Danish have no ampersand. Swedish and Norwegian have no
        /// trailing "...". Chinese and Japanese return the same characters.
        /// </summary>
        public static string Browse
        {
            get
            {
                // Lookup on lang; each case returns its own literal, and unmatched values reach
                // the English fallback.
                switch (Resources2.lang)
                {
                    case Languages.Spanish:
                        return "&Buscar...";
                    case Languages.Chinese:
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
                        return "&Bläddra";
                    case Languages.Czech:
                        return "&Procházet...";
                    case Languages.Norwegian:
                        return "&Bla gjennom";
                    case Languages.Vietnamese:
                        // The translated word contains no B, so the key letter is given in
                        // parentheses as "(&B)". This keeps the same key as the English fallback,
                        // and the Korean entry below does the same.
                        return "Duyệt (&B)...";
                    case Languages.Korean:
                        return "찾아보기(&B)...";
                    case Languages.French:
                        return "E&xplorer...";
                }
                // English fallback with the ampersand before B. The Dutch entry returns exactly
                // the same text.
                return "&Browse...";
            }
        }
    }
}
