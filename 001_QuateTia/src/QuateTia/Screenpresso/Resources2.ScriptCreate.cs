/*
 * Returns the user-facing text for a script-creation screen in the language held by lang. The
 * texts are a link caption, a screen title, labels for the name, references and timeout fields,
 * help sentences for the timeout and references fields, a media-type validation message, and an
 * error for when no class with an 'Execute' method is found. Each property is a read-only getter
 * with no backing field: it switches on lang at every read and returns a string literal. Changing
 * lang therefore changes what the next read returns, with no reload step. Every getter lists the
 * same language cases in the same order and falls back to English through its default branch.
 */
namespace QuateTia.Screenpresso
{
	/// <summary>
	/// Classe pour stocker les ressources textes traduites selon la langue courante.
	/// </summary>
	public static partial class Resources2
	{
		#region Methods

		/// <summary>
		/// Texte "MoreInfo" traduit.
		/// </summary>
		public static string MoreInfo
		{
			// Computed on every read rather than stored. The caption always matches the value lang
			// holds at the moment the property is read, and a caller that keeps the returned
			// string keeps the old language until it reads again.
			get
			{
				// Each case returns at once, so no case falls through to the next. The first label
				// equal to lang decides the result, and the trailing comments give the culture tag
				// each enum value is meant for.
				switch (lang)
				{
					// Every entry starts with the same '>>' marker, so the caption keeps one
					// recognisable shape across languages even though the words differ.
					case Languages.Spanish: //es
						return ">> Más información";
					case Languages.Chinese: // zh/zh-CHS
						return ">> 更多资讯";
					case Languages.ChineseTrad: // zh-CHT
						return ">> 更多資訊";
					case Languages.German: //de
						return ">> Weitere Informationen";
					case Languages.Turkish: // tr
						return ">> Daha fazla bilgi";
					case Languages.Georgian: // ka
						return ">> დაწვრილებით";
					case Languages.Russian: //ru
						return ">> Узнать больше";
					case Languages.Portuguese: //pt
						return ">> Mais informação";
					case Languages.Brazilian: //pt-BR
						return ">> Mais informações";
					case Languages.Japanese: //ja
						return ">> 詳細情報";
					case Languages.Arabic: //ar
						// Arabic moves the marker to the end and writes it as '<<'. In
						// right-to-left reading order the arrows still come first and point the
						// same way the others do.
						return "معلومات اكثر<<";
					case Languages.Italian: //it
						return ">> Maggiori informazioni";
					case Languages.Ukrainian: //uk
						return ">> Більше інформації";
					case Languages.Polish: //pl
						return ">> Więcej informacji";
					case Languages.Danish: //da
						return ">> Mere info";
					case Languages.Hungarian: //hu
						return ">> Több információ";
					case Languages.Dutch: //nl
						return ">> Meer informatie";
					case Languages.Swedish: //sv
						return ">> Mer info";
					case Languages.Czech: //cs
						return ">> Více informací";
					case Languages.Norwegian: //nb
						return ">> Mer info";
					case Languages.Vietnamese: //vi
						return ">> Thông tin thêm";
					case Languages.Korean: //ko
						return ">> 자세히 알아보기";
					case Languages.French: //fr
						return ">> En savoir plus";
					// Any Languages value without its own case, English included, lands here. A
					// value added to the enum without a matching case therefore shows this English
					// text instead of raising an error.
					default: // English (en)
						return ">> More info";
				}
			}
		}

		/// <summary>
		/// Texte "CreateANewScript" traduit.
		/// </summary>
		public static string CreateANewScript
		{
			// Recomputed on each read like the other properties. Screens that read it once when
			// they are built keep that language until they read it again.
			get
			{
				// Same case list and order as MoreInfo. When a language is added, every getter
				// needs its own case, or that language falls to the English default here.
				switch (lang)
				{
					case Languages.Spanish: //es
						// The & stays inside the returned string, before the letter it marks, here
						// the r of Crear. A control that shows the text decides whether that
						// letter becomes an underlined access key or a literal ampersand.
						return "C&rear un nuevo script";
					case Languages.Chinese: // zh/zh-CHS
						// The Chinese, Traditional Chinese, Georgian, Japanese and Danish captions
						// carry no & at all, so in those languages no letter of this caption is
						// marked.
						return "生成一个新的脚本";
					case Languages.ChineseTrad: // zh-CHT
						return "生成一個新的腳本";
					case Languages.German: //de
						return "E&rstelle ein neues Skript";
					case Languages.Turkish: // tr
						return "Yeni komut dosyası &oluştur";
					case Languages.Georgian: // ka
						return "ახალი სკრიპტის შექმნა";
					case Languages.Russian: //ru
						return "C&оздать новый сценарий";
					case Languages.Portuguese: //pt
						return "C&riar um novo script";
					case Languages.Brazilian: //pt-BR
						return "C&riar um novo script";
					case Languages.Japanese: //ja
						return "新規スクリプト";
					case Languages.Arabic: //ar
						return "انش&اء مخطوطة جديدة";
					case Languages.Italian: //it
						return "C&rea un nuovo script";
					case Languages.Ukrainian: //uk
						return "&Створити новий скрипт";
					case Languages.Polish: //pl
						return "&Stwórz nowy skrypt";
					case Languages.Danish: //da
						return "Opret nyt script";
					case Languages.Hungarian: //hu
						return "Ú&j szkript létrehozása";
					case Languages.Dutch: //nl
						return "&Maak een nieuw script";
					case Languages.Swedish: //sv
						return "&Skapa nytt skript";
					case Languages.Czech: //cs
						return "&Vytvořit nový skript";
					case Languages.Norwegian: //nb
						return "&Lag et nytt skript";
					case Languages.Vietnamese: //vi
						// Vietnamese and Korean add the marked letter in parentheses as (&R), the
						// same letter the English caption marks. The translated words themselves
						// stay unmarked.
						return "Tạo tập lệnh mới (&R)";
					case Languages.Korean: //ko
						return "새 스크립트 만들기(&R)";
					case Languages.French: //fr
						return "C&réer un nouveau script";
					default: // English (en)
						// English fallback for every unlisted language. The & marks the r, so the
						// key a user presses matches the (&R) suffix used by Vietnamese and
						// Korean.
						return "C&reate a new script";
				}
			}
		}

		/// <summary>
		/// Texte "ScriptName" traduit.
		/// </summary>
		public static string ScriptName
		{
			get
			{
				// Most labels end with a colon, often preceded by a space. The Japanese, Swedish
				// and Norwegian entries end with no colon, so a layout or test that expects every
				// label to end in ':' would not hold for them.
				switch (lang)
				{
					case Languages.Spanish: //es
						return "&Nombre del script :";
					case Languages.Chinese: // zh/zh-CHS
						return "脚本名称 :";
					case Languages.ChineseTrad: // zh-CHT
						return "腳本名稱 :";
					case Languages.German: //de
						return "Skript-&Name :";
					case Languages.Turkish: // tr
						return "Komut dosyası &adı :";
					case Languages.Georgian: // ka
						return "სკრიპტის სახელი :";
					case Languages.Russian: //ru
						return "&Имя сценария:";
					case Languages.Portuguese: //pt
						return "&Nome do script :";
					case Languages.Brazilian: //pt-BR
						return "&Nome do script :";
					case Languages.Japanese: //ja
						// Japanese returns a bare label with no & and no colon.
						return "スクリプト名";
					case Languages.Arabic: //ar
						return "اسم &المخطوطة  :";
					case Languages.Italian: //it
						return "&Nome dello script :";
					case Languages.Ukrainian: //uk
						return "&Назва скрипту:";
					case Languages.Polish: //pl
						return "&Nazwa skryptu :";
					case Languages.Danish: //da
						return "Scriptnavn :";
					case Languages.Hungarian: //hu
						return "Szkri&pt neve :";
					case Languages.Dutch: //nl
						return "Script &naam :";
					case Languages.Swedish: //sv
						return "&Skript namn";
					case Languages.Czech: //cs
						return "&Jméno skriptu :";
					case Languages.Norwegian: //nb
						return "Skript &navn";
					case Languages.Vietnamese: //vi
						return "Tê&n tập lệnh:";
					case Languages.Korean: //ko
						// Korean marks N in parentheses, matching the n marked in the English
						// label below, so both languages use the same key for this field.
						return "스크립트 이름(&N):";
					case Languages.French: //fr
						return "&Nom du script :";
					default: // English (en)
						// English fallback. The & marks the n of name.
						return "Script &name:";
				}
			}
		}

		/// <summary>
		/// Texte "References" traduit.
		/// </summary>
		public static string References
		{
			get
			{
				// Same lookup shape as the other getters: one case per language, each returning a
				// fixed label, with English as the default.
				switch (lang)
				{
					case Languages.Spanish: //es
						return "&Referencias :";
					case Languages.Chinese: // zh/zh-CHS
						return "参照 :";
					case Languages.ChineseTrad: // zh-CHT
						return "參照 :";
					case Languages.German: //de
						// German marks the r in Verweis, matching the R marked by the English and
						// most other entries of this label.
						return "Ve&rweis:";
					case Languages.Turkish: // tr
						return "&Referanslar :";
					case Languages.Georgian: // ka
						return "&უფლებამოსილება :";
					case Languages.Russian: //ru
						return "&Ссылки:";
					case Languages.Portuguese: //pt
						return "&Referências :";
					case Languages.Brazilian: //pt-BR
						return "&Referências :";
					case Languages.Japanese: //ja
						// Japanese uses the full-width colon '：' instead of ':'. Code that trims
						// or splits labels on an ASCII colon would leave this entry unchanged.
						return "参照：";
					case Languages.Arabic: //ar
						return "&المراجع :";
					case Languages.Italian: //it
						return "&Riferimenti :";
					case Languages.Ukrainian: //uk
						return "&Посилання:";
					case Languages.Polish: //pl
						return "&Odniesienia :";
					case Languages.Danish: //da
						return "&Referencer :";
					case Languages.Hungarian: //hu
						return "Hiva&tkozások :";
					case Languages.Dutch: //nl
						return "&Referenties :";
					case Languages.Swedish: //sv
						return "&Referenser";
					case Languages.Czech: //cs
						return "&Reference :";
					case Languages.Norwegian: //nb
						return "&Referanser";
					case Languages.Vietnamese: //vi
						// Vietnamese and Korean again put the marked letter in parentheses, (&R),
						// after the words, the same letter the English label marks.
						return "Tham chiếu (&R):";
					case Languages.Korean: //ko
						return "참조(&R):";
					case Languages.French: //fr
						return "&Références :";
					default: // English (en)
						// English fallback. The & marks the R of References.
						return "&References:";
				}
			}
		}

		/// <summary>
		/// Texte "Timeout" traduit.
		/// </summary>
		public static string Timeout
		{
			get
			{
				// Labels for the timeout field. Several languages, including German, Italian,
				// Danish, Dutch and Swedish, keep the English word with its & on the T.
				switch (lang)
				{
					case Languages.Spanish: //es
						return "&Tiempo de espera :";
					case Languages.Chinese: // zh/zh-CHS
						return "超时 :";
					case Languages.ChineseTrad: // zh-CHT
						return "超時 :";
					case Languages.German: //de
						return "&Timeout:";
					case Languages.Turkish: // tr
						return "&Zaman aşımı :";
					case Languages.Georgian: // ka
						return "&დრო გავიდა :";
					case Languages.Russian: //ru
						return "&Задержка:";
					case Languages.Portuguese: //pt
						return "&Tempo até expirar :";
					case Languages.Brazilian: //pt-BR
						return "&Tempo limite:";
					case Languages.Japanese: //ja
						// Japanese uses the full-width colon here too, so the same colon note as
						// for References applies.
						return "タイムアウト：";
					case Languages.Arabic: //ar
						return "&نفاذ الوقت:";
					case Languages.Italian: //it
						return "&Timeout :";
					case Languages.Ukrainian: //uk
						return "&Затримка:";
					case Languages.Polish: //pl
						return "&Czas oczekiwania :";
					case Languages.Danish: //da
						return "&Timeout :";
					case Languages.Hungarian: //hu
						return "I&dőtúllépés :";
					case Languages.Dutch: //nl
						return "&Timeout :";
					case Languages.Swedish: //sv
						return "&Timeout";
					case Languages.Czech: //cs
						return "&Časový &limit :";
					case Languages.Norwegian: //nb
						return "&Tidsavbrudd";
					case Languages.Vietnamese: //vi
						return "&Thời gian chờ:";
					case Languages.Korean: //ko
						return "제한 시간(&T):";
					case Languages.French: //fr
						return "&Temps maximum :";
					default: // English (en)
						// English fallback. The & marks the T of Timeout.
						return "&Timeout:";
				}
			}
		}

		/// <summary>
		/// Texte "MaximumTimeInSecondsForTheScriptToExecute" traduit.
		/// </summary>
		public static string MaximumTimeInSecondsForTheScriptToExecute
		{
			get
			{
				// Help sentences for the timeout field. Most entries hold two sentences joined by
				// a \n escape, so a control that honours line breaks shows them on two lines. The
				// text tells the user that -1 means no limit, but this getter only returns words
				// and checks no value.
				switch (lang)
				{
					case Languages.Spanish: //es
						return "Tiempo máximo, en segundos, para ejecutar el script.\nDespués de ese tiempo el script será abortado. -1 para infinito.";
					case Languages.Chinese: // zh/zh-CHS
						return "脚本执行最大时限以秒计算.\n超时后,脚本设置失败. -1 是无限的.";
					case Languages.ChineseTrad: // zh-CHT
						return "腳本執行最大時限以秒計算.\n超時後,腳本設置失敗. -1 是無限的.";
					case Languages.German: //de
						return "Maximale Zeit in Sekunden für die Ausführung des Skripts.\nNach Ablauf dieser Zeit wird das Skript abgebrochen. -1 für unendlich.";
					case Languages.Turkish: // tr
						return "Komut dosyasının çalıştırılması için saniye cinsinden azami süre.\nBu sürenin sonunda komut dosyası durdurulur. Sonsuz için -1 kullanın.";
					case Languages.Georgian: // ka
						return "სკრიპტის შესრულებისთვის, მაქსიმალური დრო წამებში.\nამ დროის გასვლის შემდეგ სკრიპტი შეწყდება. -1 არ დასრულდება.";
					case Languages.Russian: //ru
						return "Максимальное время в секундах для выполнения сценария.\nПосле этого времени выполнение сценария прерывается. -1 для бесконечного выполнения сценария.";
					case Languages.Portuguese: //pt
						return "Tempo máximo, em segundos, para o script executar.\nDepois desse tempo, o script é abortado. Use -1 para infinito.";
					case Languages.Brazilian: //pt-BR
						return "Tempo máximo, em segundos, para executar o script.\nDepois desse tempo, o script é abortado. Use -1 para infinito.";
					case Languages.Japanese: //ja
						return "スクリプトの最大実行秒数\n最大秒数を超えた場合、実行が中断されます。時間無制限に実行する場合、-1を入力してください。";
					case Languages.Arabic: //ar
						// Arabic places the sentence about aborting and -1 before the line break
						// and the description of the time after it. Its two lines appear in the
						// reverse order of the English source.
						return "بعد القيام ذلك الوقت السيناريو هو احباط. -1 لانهائي. \n الحد الاقصى للوقت، في ثوان، للبرنامج النصي لتنفيذه";
					case Languages.Italian: //it
						return "Tempo massimo, in secondi, per eseguire lo script.\nPassato questo tempo lo script verrà interrotto. -1 per infinito.";
					case Languages.Ukrainian: //uk
						return "Максимальний час, у секундах, для виконання скрипту.\nПісля завершення цього часу виконання скрипту переривається. -1 для нескінченного виконання.";
					case Languages.Polish: //pl
						return "Maksymalny czas, w sekundach, dla wykonania skryptu.\nPo tym czasie skrypt jest przerywany. -1 dla nieskończonego.";
					case Languages.Danish: //da
						return "Maksimal tid (sek.) som scriptet må køre.\nDerefter afsluttes scriptet. -1 for uendeligt.";
					case Languages.Hungarian: //hu
						return "Maximális idő, másodpercekben a szkriptnek a végrehajtódáshoz.\nEzután az idő után a szkript megszakad. -1-től végtelenig.";
					case Languages.Dutch: //nl
						return "Maximale tijd, in seconden, om het script uit te voeren.\nNa die tijd wordt het script afgebroken. -1 voor oneindig.";
					case Languages.Swedish: //sv
						// Swedish has no \n, so both of its sentences show on one line in a
						// control that would otherwise split them.
						return "Maximal tid, i sekunder, för att skriptet ska köras. Efter den tiden avbryts skriptet. -1 för oändlig.";
					case Languages.Czech: //cs
						return "Nejdelší čas, ve vteřinách, po který může skript běžet.\nPo uplynutí tohoto času je skript přerušen. Vložte -1 pro nekonečno.";
					case Languages.Norwegian: //nb
						return "Maksimal tid, i sekunder, for skriptet å kjøre.\nEtter den tiden avbrytes skriptet. -1 for uendelig.";
					case Languages.Vietnamese: //vi
						return "Thời gian tối đa, tính bằng giây, để chạy tập lệnh.\nSau thời gian này, tập lệnh sẽ bị hủy. Đặt -1 để không giới hạn.";
					case Languages.Korean: //ko
						return "스크립트의 최대 실행 시간(초)입니다.\n이 시간이 지나면 스크립트가 중단됩니다. -1은 무제한입니다.";
					case Languages.French: //fr
						return "Temps maximum, en secondes, pour que le script s'éxécute.\nAprès ce temps, le script est annulé. -1 pour enlever la limite.";
					default: // English (en)
						// English fallback. The \n separates the description of the limit from the
						// abort rule and the -1 value.
						return "Maximum time, in seconds, for the script to execute.\nAfter that time the script is aborted. -1 for infinite.";
				}
			}
		}

		/// <summary>
		/// Texte "OneLinePerReference" traduit.
		/// </summary>
		public static string OneLinePerReference
		{
			get
			{
				// Hint for the references field, telling the user to enter one reference per line.
				// Splitting the entered text into separate references is not done in this getter.
				switch (lang)
				{
					case Languages.Spanish: //es
						return "Una linea por referencia.";
					case Languages.Chinese: // zh/zh-CHS
						return "每行参照.";
					case Languages.ChineseTrad: // zh-CHT
						return "每行參照.";
					case Languages.German: //de
						return "Eine Zeile pro Verweis.";
					case Languages.Turkish: // tr
						return "Her referans için bir satır.";
					case Languages.Georgian: // ka
						return "თითო განმარტებისთვის თითო ხაზი.";
					case Languages.Russian: //ru
						return "Одна строка на ссылку.";
					case Languages.Portuguese: //pt
						return "Uma linha por referência.";
					case Languages.Brazilian: //pt-BR
						return "Uma linha por referência.";
					case Languages.Japanese: //ja
						return "参照毎に1行";
					case Languages.Arabic: //ar
						return "خط واحد لكل مرجع";
					case Languages.Italian: //it
						return "Una linea per riferimemto.";
					case Languages.Ukrainian: //uk
						return "Один рядок на посилання.";
					case Languages.Polish: //pl
						return "Jedna linia na odniesienie.";
					case Languages.Danish: //da
						// Danish writes the count as the digit 1 rather than a word. No value is
						// parsed from it; it is display text only.
						return "1 linie pr. reference.";
					case Languages.Hungarian: //hu
						return "Hivatkozásonként egy sor.";
					case Languages.Dutch: //nl
						return "Eén lijn per referentie.";
					case Languages.Swedish: //sv
						return "En rad per referens.";
					case Languages.Czech: //cs
						return "Jedna reference na řádek.";
					case Languages.Norwegian: //nb
						return "En linje per referanse.";
					case Languages.Vietnamese: //vi
						return "Mỗi tham chiếu một dòng.";
					case Languages.Korean: //ko
						return "참조를 한 줄에 하나씩 입력하세요.";
					case Languages.French: //fr
						return "Une ligne par référence.";
					default: // English (en)
						// English fallback for any language without its own case.
						return "One line per reference.";
				}
			}
		}

        /// <summary>
        /// Texte "AtLastOneMediaTypeMustBeSeleted" traduit.
        /// </summary>
        public static string AtLastOneMediaTypeMustBeSeleted
        {
            get
            {
                // Validation message for when no media type is chosen. Unlike the other messages
                // in this class, the entries end without a period, except Ukrainian, whose text
                // ends with one.
                switch (lang)
                {
                    case Languages.Spanish: //es
                        return "Al menos un tipo de medio debe ser seleccionado";
                    case Languages.Chinese: // zh/zh-CHS
                        return "最后,必须选定媒体类型";
                    case Languages.ChineseTrad: // zh-CHT
                        return "最後,必須選定媒體類型";
                    case Languages.German: //de
                        return "Mindestens ein Medientyp muss ausgewählt werden";
                    case Languages.Turkish: // tr
                        return "Sonunda bir ortam türü seçilmelidir";
                    case Languages.Georgian: // ka
                        return "უნდა იყოს მითითებული მინიმუმ ერთი მედია ფორმატი";
                    case Languages.Russian: //ru
                        return "Наконец-то должен быть выбран один тип носителей";
                    case Languages.Portuguese: //pt
                        return "Pelo menos um tipo de media tem de ser seleccionado";
                    case Languages.Brazilian: //pt-BR
                        return "Pelo menos um tipo de mídia deve ser selecionado";
                    case Languages.Japanese: //ja
                        return "メディアの種類を何か選択してください";
                    case Languages.Arabic: //ar
                        return "في نهاية المطاف يجب ان يتم تحديد نوع واحد من الوسائط";
                    case Languages.Italian: //it
                        return "Almeno un tipo di media deve essere selezionato";
                    case Languages.Ukrainian: //uk
                        return "Повинен бути вибраний лише один тип носія.";
                    case Languages.Polish: //pl
                        // The Polish entry holds a double space between words. It is returned
                        // exactly as written, with no trimming or normalising.
                        return "Przynajmniej jeden typ  nośnika musi być wybrany";
                    case Languages.Danish: //da
                        return "Vælg mindst en medietype";
                    case Languages.Hungarian: //hu
                        return "Legalább egy médiatípust ki kell választanod";
                    case Languages.Dutch: //nl
                        return "Eén media type moet op zijn minst geselecteerd zijn";
                    case Languages.Swedish: //sv
                        return "Minst en mediatyp måste väljas";
                    case Languages.Czech: //cs
                        return "Je potřeba vybrat alespoň jeden typ média";
                    case Languages.Norwegian: //nb
                        return "Minst én medietype må velges";
                    case Languages.Vietnamese: //vi
                        return "Phải chọn ít nhất một loại phương tiện";
                    case Languages.Korean: //ko
                        return "미디어 형식을 하나 이상 선택해야 합니다";
                    case Languages.French: //fr
                        return "Au moins un type de média doit être sélectionné";
                    default: // English (en)
                        // English fallback for every unlisted language. Returned exactly as
                        // written, with no period at the end.
                        return "At last one media type must be selected";
                }
            }
        }

        /// <summary>
        /// Texte "ClassImplementingMethodExecuteNotFound" traduit.
        /// </summary>
        public static string ClassImplementingMethodExecuteNotFound
        {
            get
            {
                // Error message for when no class implementing a method named 'Execute' is found.
                // It is returned as plain text with no placeholder to fill, so no class or file
                // name is inserted into it.
                switch (lang)
                {
                    case Languages.Spanish: //es
                        // Most entries keep the word Execute untranslated inside single quotes, so
                        // the message names the same identifier whatever the language.
                        return "No se ha encontrado la clase que implementa el método 'Execute'.";
                    case Languages.Chinese: // zh/zh-CHS
                        return "找不到理想的实现方法.";
                    case Languages.ChineseTrad: // zh-CHT
                        return "找不到理想的實現方法.";
                    case Languages.German: //de
                        return "Die durch die Klasse zu implementierende Methode 'Execute' kann nicht gefunden werden.";
                    case Languages.Turkish: // tr
                        return "Sınıf uygulama yöntemi 'Execute' bulunamadı.";
                    case Languages.Georgian: // ka
                        return "კლასის განხორციელების მეთოდი 'შესრულება' ვერ მოიძებნა.";
                    case Languages.Russian: //ru
                        return "Класс, реализующий метод 'Execute', не найден.";
                    case Languages.Portuguese: //pt
                        return "Não foi encontrada uma classe implementando o método 'Execute'.";
                    case Languages.Brazilian: //pt-BR
                        return "Não foi encontrada uma classe implementando o método 'Execute'.";
                    case Languages.Japanese: //ja
                        return "'Execute'を実装したクラスが見つかりませんでした。";
                    case Languages.Arabic: //ar
                        return "اسلوب فئة تطبيق 'التنفيذ' غير موجود";
                    case Languages.Italian: //it
                        return "Non è stata trovata la Classe che implementa il metodo 'Execute'.";
                    case Languages.Ukrainian: //uk
                        // Ukrainian wraps Execute in „ and “ instead of straight single quotes. A
                        // text search for 'Execute' with straight quotes would miss this entry.
                        return "Клас, що забезпечує виконання методу „Execute“, не знайдено.";
                    case Languages.Polish: //pl
                        return "Metoda implementacji klasy 'Wykonania' nie znaleziona";
                    case Languages.Danish: //da
                        return "Implementeringsmetoden 'execute' findes ikke.";
                    case Languages.Hungarian: //hu
                        return "Osztály végrehajtási mód 'Végrehajtás' nem található.";
                    case Languages.Dutch: //nl
                        return "De door de Klasse geïmplementeerde methode 'uitvoeren' is niet gevonden.";
                    case Languages.Swedish: //sv
                        return "Implementera klassmetod 'Kör' hittades inte.";
                    case Languages.Czech: //cs
                        return "Nebyla nalezena třída implementující metodu 'Execute'.";
                    case Languages.Norwegian: //nb
                        return "Klasse implementeringsmetoden 'Execute' ikke funnet.";
                    case Languages.Vietnamese: //vi
                        return "Không tìm thấy lớp triển khai phương thức 'Execute'.";
                    case Languages.Korean: //ko
                        return "'Execute' 메서드를 구현하는 클래스를 찾을 수 없습니다.";
                    case Languages.French: //fr
                        return "La classe implémentant la méthode 'Execute' n'a pas été trouvée.";
                    default: // English (en)
                        // English fallback for any language without its own case. The method name
                        // appears in straight single quotes, as in most translations above.
                        return "Class implementing method 'Execute' not found.";
                }
            }
        }

        #endregion
    }
}
