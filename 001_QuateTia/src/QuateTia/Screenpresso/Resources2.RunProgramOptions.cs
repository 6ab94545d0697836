/*
 * Returns the localized interface text for running an external program or script: wait for it,
 * show its output, copy its output to the clipboard through a regular-expression filter, enter its
 * path and arguments, stop it after a number of seconds, and report progress or a forced stop.
 * Each property is a getter that switches on the shared `lang` value declared elsewhere in the
 * partial class and returns one fixed string per language, with an English default. Nothing is
 * cached or computed, so whatever `lang` holds at the moment of the call decides the text.
 * Properties do not depend on one another and can be read in any order.
 */
using System; // DLL: System.dll
using System.Collections.Generic; // DLL: System.dll
using System.Linq; // DLL: System.Core.dll
using System.Text; // DLL: System.dll
using System.Resources; // DLL: System.dll
using System.Globalization; // DLL: System.dll

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Label text for the option that waits for the launched program to finish; the character
		/// after the single '&amp;' is the marked access letter, here 'W' in the default.
		/// </summary>
		public static string WaitUntilTheProgramFinishes
		{
			get
			{
				// `lang` is read on every access, so changing it takes effect on the next read of
				// any property without further setup.
				switch(lang)
				{
					// The same Languages cases appear in the same order in every property of this
					// file, so a new language needs a case added to each switch, or it silently
					// gets the English default.
					case Languages.Spanish: return "&Esperar a que el programa termine";
					// Chinese, Japanese, Korean and Vietnamese strings keep the Latin access
					// letter in parentheses at the end, e.g. "(&W)", instead of marking a letter
					// inside the translated words.
					case Languages.Chinese: return "等待程序结束(&W)";
					case Languages.ChineseTrad: return "等待程式結束(&W)";
					case Languages.German: return "&Warten, bis das Programm beendet ist";
					case Languages.Turkish: return "Program bitene kadar &bekle";
					case Languages.Georgian: return "&დაელოდეთ პროგრამის დასრულებას";
					case Languages.Russian: return "&Ждать завершения программы";
					case Languages.Portuguese: return "&Aguardar até o programa terminar";
					// Brazilian repeats the Portuguese text here; the two differ only where
					// wording diverges, as in Running0 and Program0WasStoppedAfter1Seconds.
					case Languages.Brazilian: return "&Aguardar até o programa terminar";
					case Languages.Japanese: return "プログラムの終了を待つ(&W)";
					case Languages.Arabic: return "&انتظار انتهاء البرنامج";
					case Languages.Italian: return "&Attendi la fine del programma";
					case Languages.Ukrainian: return "&Чекати завершення програми";
					case Languages.Polish: return "&Czekaj na zakończenie programu";
					case Languages.Danish: return "&Vent, til programmet er færdigt";
					case Languages.Hungarian: return "&Várakozás a program befejeződéséig";
					case Languages.Dutch: return "&Wachten tot het programma klaar is";
					case Languages.Vietnamese: return "Chờ đến khi chương trình kết thúc (&W)";
					case Languages.Swedish: return "&Vänta tills programmet är klart";
					// The access letter need not be the first letter: Czech marks 'k' inside
					// "Čekat", so the '&' position is part of each translation and not a fixed
					// rule.
					case Languages.Czech: return "Če&kat na dokončení programu";
					case Languages.Norwegian: return "&Vent til programmet er ferdig";
					case Languages.Korean: return "프로그램이 끝날 때까지 대기(&W)";
					case Languages.French: return "&Attendre la fin du programme";
					// The default branch covers English and any Languages value without its own
					// case.
					default: return "&Wait until the program finishes";
				}
			}
		}
		
		/// <summary>
		/// Label text for the option that shows what the program writes as output; the default
		/// marks 'h' ("S&amp;how"), and the Asian translations reuse that letter as "(&amp;H)".
		/// </summary>
		public static string ShowProgramOutput
		{
			get
			{
				switch(lang)
				{
					case Languages.Spanish: return "&Mostrar la salida";
					case Languages.Chinese: return "显示输出(&H)";
					case Languages.ChineseTrad: return "顯示輸出(&H)";
					case Languages.German: return "&Ausgabe anzeigen";
					case Languages.Turkish: return "Çıktıyı &göster";
					case Languages.Georgian: return "&გამონატანის ჩვენება";
					case Languages.Russian: return "&Показать вывод";
					case Languages.Portuguese: return "&Mostrar a saída";
					case Languages.Brazilian: return "&Mostrar a saída";
					case Languages.Japanese: return "出力を表示(&H)";
					case Languages.Arabic: return "&إظهار المخرجات";
					case Languages.Italian: return "&Mostra l'output";
					case Languages.Ukrainian: return "&Показати вивід";
					case Languages.Polish: return "&Pokaż dane wyjściowe";
					case Languages.Danish: return "&Vis outputtet";
					case Languages.Hungarian: return "&Kimenet megjelenítése";
					case Languages.Dutch: return "&Uitvoer weergeven";
					case Languages.Vietnamese: return "Hiển thị đầu ra (&H)";
					case Languages.Swedish: return "&Visa utdata";
					case Languages.Czech: return "&Zobrazit výstup";
					case Languages.Norwegian: return "&Vis utdataene";
					case Languages.Korean: return "출력 표시(&H)";
					// French marks 'f' inside "Afficher" instead of the first letter, another case
					// where the access letter differs from the English one.
					case Languages.French: return "A&fficher la sortie";
					default: return "S&how the output";
				}
			}
		}
		
		/// <summary>
		/// Label text for copying the program output to the clipboard, limited to the part matching
		/// a regular expression; every translation ends with a colon, so the text reads as a
		/// caption for the pattern that follows it.
		/// </summary>
		public static string CopyProgramOutputToClipboard
		{
			get
			{
				switch(lang)
				{
					case Languages.Spanish: return "Copiar la salida al portapape&les, solo lo que coincida con esta expresión regular:";
					case Languages.Chinese: return "将输出复制到剪贴板，仅复制与此正则表达式匹配的内容(&L)：";
					case Languages.ChineseTrad: return "將輸出複製到剪貼簿，僅複製符合此規則運算式的內容(&L)：";
					case Languages.German: return "Ausgabe in die Zwischena&blage kopieren, nur was diesem regulären Ausdruck entspricht:";
					case Languages.Turkish: return "Çıktıyı panoya &kopyala, yalnızca bu normal ifadeyle eşleşeni:";
					case Languages.Georgian: return "გამონატანის &კოპირება ბუფერში, მხოლოდ ის, რაც ამ რეგულარულ გამოსახულებას ემთხვევა:";
					case Languages.Russian: return "&Копировать вывод в буфер обмена, только то, что соответствует этому регулярному выражению:";
					case Languages.Portuguese: return "Copiar a saída para a área de &transferência, apenas o que corresponde a esta expressão regular:";
					case Languages.Brazilian: return "Copiar a saída para a área de &transferência, apenas o que corresponde a esta expressão regular:";
					// Japanese uses an ASCII colon after "(&L)", while Chinese entries in this
					// property use the full-width '：'; either form keeps the access letter before
					// the colon.
					case Languages.Japanese: return "出力をクリップボードにコピー (この正規表現に一致する部分のみ)(&L):";
					case Languages.Arabic: return "&نسخ المخرجات إلى الحافظة، فقط ما يطابق هذا التعبير العادي:";
					case Languages.Italian: return "Copia l'output negli &appunti, solo ciò che corrisponde a questa espressione regolare:";
					case Languages.Ukrainian: return "&Копіювати вивід у буфер обміну, лише те, що відповідає цьому регулярному виразу:";
					case Languages.Polish: return "&Kopiuj dane wyjściowe do schowka, tylko to, co pasuje do tego wyrażenia regularnego:";
					case Languages.Danish: return "K&opiér outputtet til udklipsholderen, kun det, der matcher dette regulære udtryk:";
					case Languages.Hungarian: return "Kimenet másolása a &vágólapra, csak ami illeszkedik erre a reguláris kifejezésre:";
					case Languages.Dutch: return "Uitvoer naar het k&lembord kopiëren, alleen wat overeenkomt met deze reguliere expressie:";
					case Languages.Vietnamese: return "Sao chép đầu ra vào bảng tạm, chỉ phần khớp với biểu thức chính quy này (&L):";
					case Languages.Swedish: return "K&opiera utdata till Urklipp, bara det som matchar detta reguljära uttryck:";
					// Czech places the '&' inside "regulárnímu" to mark 'l', matching the 'L' used
					// by the Asian translations and the default "c&lipboard".
					case Languages.Czech: return "Kopírovat výstup do schránky, jen to, co odpovídá tomuto regu&lárnímu výrazu:";
					case Languages.Norwegian: return "K&opier utdataene til utklippstavlen, bare det som samsvarer med dette regulære uttrykket:";
					case Languages.Korean: return "이 정규식과 일치하는 부분만 출력을 클립보드에 복사(&L):";
					// French puts a space before the colon (" :"), as in every French label of
					// this file; keep that space when editing French text.
					case Languages.French: return "C&opier la sortie dans le Presse-papiers, seulement ce qui correspond à cette expression régulière :";
					default: return "Copy the output to the c&lipboard, only what matches this regular expression:";
				}
			}
		}
		
		/// <summary>
		/// Caption for the field holding the program or script to run; it marks 'P' in all
		/// languages shown and ends with a colon.
		/// </summary>
		public static string ProgramOrScript
		{
			get
			{
				switch(lang)
				{
					case Languages.Spanish: return "&Programa o script:";
					case Languages.Chinese: return "程序或脚本(&P):";
					case Languages.ChineseTrad: return "程式或指令碼(&P):";
					case Languages.German: return "&Programm oder Skript:";
					case Languages.Turkish: return "&Program veya betik:";
					case Languages.Georgian: return "&პროგრამა ან სკრიპტი:";
					case Languages.Russian: return "&Программа или сценарий:";
					case Languages.Portuguese: return "&Programa ou script:";
					case Languages.Brazilian: return "&Programa ou script:";
					case Languages.Japanese: return "プログラムまたはスクリプト(&P):";
					case Languages.Arabic: return "&البرنامج أو البرنامج النصي:";
					case Languages.Italian: return "&Programma o script:";
					case Languages.Ukrainian: return "&Програма або сценарій:";
					case Languages.Polish: return "&Program lub skrypt:";
					case Languages.Danish: return "&Program eller script:";
					case Languages.Hungarian: return "&Program vagy parancsfájl:";
					case Languages.Dutch: return "&Programma of script:";
					case Languages.Vietnamese: return "Chương trình hoặc tập lệnh (&P):";
					case Languages.Swedish: return "&Program eller skript:";
					case Languages.Czech: return "&Program nebo skript:";
					case Languages.Norwegian: return "&Program eller skript:";
					case Languages.Korean: return "프로그램 또는 스크립트(&P):";
					// French again writes " :" with a space before the colon, unlike the other
					// Latin-script labels.
					case Languages.French: return "&Programme ou script :";
					default: return "&Program or script:";
				}
			}
		}
		
		/// <summary>
		/// Caption for the arguments field; most languages mark 'A', while Turkish marks 'B' in
		/// "Bağımsız" and French marks 'r' in "A&amp;rguments".
		/// </summary>
		public static string ArgumentsLabel
		{
			get
			{
				switch(lang)
				{
					case Languages.Spanish: return "&Argumentos:";
					case Languages.Chinese: return "参数(&A):";
					case Languages.ChineseTrad: return "引數(&A):";
					case Languages.German: return "&Argumente:";
					// Turkish uses its own term for arguments, so its access letter is 'B' rather
					// than 'A'.
					case Languages.Turkish: return "&Bağımsız değişkenler:";
					case Languages.Georgian: return "&არგუმენტები:";
					case Languages.Russian: return "&Аргументы:";
					case Languages.Portuguese: return "&Argumentos:";
					case Languages.Brazilian: return "&Argumentos:";
					case Languages.Japanese: return "引数(&A):";
					case Languages.Arabic: return "&الوسائط:";
					case Languages.Italian: return "&Argomenti:";
					case Languages.Ukrainian: return "&Аргументи:";
					case Languages.Polish: return "&Argumenty:";
					case Languages.Danish: return "&Argumenter:";
					case Languages.Hungarian: return "&Argumentumok:";
					case Languages.Dutch: return "&Argumenten:";
					case Languages.Vietnamese: return "Đối số (&A):";
					case Languages.Swedish: return "&Argument:";
					case Languages.Czech: return "&Argumenty:";
					case Languages.Norwegian: return "&Argumenter:";
					case Languages.Korean: return "인수(&A):";
					// French marks 'r', not 'A', so the French labels do not share the 'A' that
					// "&Attendre" uses in WaitUntilTheProgramFinishes.
					case Languages.French: return "A&rguments :";
					default: return "&Arguments:";
				}
			}
		}
		
		/// <summary>
		/// Caption for the time limit after which the program is stopped; the unit is seconds in
		/// every translation, so a value entered next to it is read as seconds, e.g. 30 means half
		/// a minute.
		/// </summary>
		public static string StopProgramAfterSeconds
		{
			get
			{
				switch(lang)
				{
					case Languages.Spanish: return "&Detener el programa después de (segundos):";
					case Languages.Chinese: return "在以下时间后停止程序(秒)(&S):";
					case Languages.ChineseTrad: return "在以下時間後停止程式 (秒)(&S):";
					case Languages.German: return "Programm &beenden nach (Sekunden):";
					case Languages.Turkish: return "Programı şu süre sonra &durdur (saniye):";
					case Languages.Georgian: return "პროგრამის &შეჩერება (წამის შემდეგ):";
					case Languages.Russian: return "&Остановить программу через (секунд):";
					// Portuguese and Brazilian mark 'r' inside "Parar" while most other languages
					// mark the first letter of the verb.
					case Languages.Portuguese: return "Pa&rar o programa após (segundos):";
					case Languages.Brazilian: return "Pa&rar o programa após (segundos):";
					case Languages.Japanese: return "プログラムを停止するまでの時間 (秒)(&S):";
					case Languages.Arabic: return "&إيقاف البرنامج بعد (بالثواني):";
					case Languages.Italian: return "&Interrompi il programma dopo (secondi):";
					case Languages.Ukrainian: return "&Зупинити програму через (секунд):";
					case Languages.Polish: return "&Zatrzymaj program po (sekundach):";
					case Languages.Danish: return "&Stop programmet efter (sekunder):";
					case Languages.Hungarian: return "Program &leállítása ennyi idő után (másodperc):";
					case Languages.Dutch: return "Programma &stoppen na (seconden):";
					case Languages.Vietnamese: return "Dừng chương trình sau (giây) (&S):";
					case Languages.Swedish: return "&Stoppa programmet efter (sekunder):";
					case Languages.Czech: return "&Zastavit program po (sekundách):";
					case Languages.Norwegian: return "&Stopp programmet etter (sekunder):";
					case Languages.Korean: return "프로그램 중지 시간(초)(&S):";
					// French marks 'p' inside "après", which differs from the 'S' used by the
					// default and the Asian translations.
					case Languages.French: return "Arrêter le programme a&près (secondes) :";
					default: return "&Stop the program after (seconds):";
				}
			}
		}
		
		/// <summary>
		/// Plain heading text with no '&amp;' and no colon, unlike the field captions above, so it
		/// carries no access letter.
		/// </summary>
		public static string ProgramsAndScripts
		{
			get
			{
				switch(lang)
				{
					case Languages.Spanish: return "Programas y scripts";
					case Languages.Chinese: return "程序和脚本";
					case Languages.ChineseTrad: return "程式和指令碼";
					case Languages.German: return "Programme und Skripte";
					case Languages.Turkish: return "Programlar ve betikler";
					case Languages.Georgian: return "პროგრამები და სკრიპტები";
					case Languages.Russian: return "Программы и сценарии";
					case Languages.Portuguese: return "Programas e scripts";
					case Languages.Brazilian: return "Programas e scripts";
					case Languages.Japanese: return "プログラムとスクリプト";
					case Languages.Arabic: return "البرامج والبرامج النصية";
					case Languages.Italian: return "Programmi e script";
					case Languages.Ukrainian: return "Програми та сценарії";
					case Languages.Polish: return "Programy i skrypty";
					case Languages.Danish: return "Programmer og scripts";
					case Languages.Hungarian: return "Programok és parancsfájlok";
					case Languages.Dutch: return "Programma's en scripts";
					case Languages.Vietnamese: return "Chương trình và tập lệnh";
					case Languages.Swedish: return "Program och skript";
					case Languages.Czech: return "Programy a skripty";
					case Languages.Norwegian: return "Programmer og skript";
					case Languages.Korean: return "프로그램 및 스크립트";
					case Languages.French: return "Programmes et scripts";
					default: return "Programs and scripts";
				}
			}
		}
		
		/// <summary>
		/// Composite format text with one item {0}; each translation keeps exactly one {0} and
		/// moves it to fit the language's word order.
		/// </summary>
		public static string Run0
		{
			get
			{
				switch(lang)
				{
					case Languages.Spanish: return "Ejecutar {0}";
					case Languages.Chinese: return "运行 {0}";
					case Languages.ChineseTrad: return "執行 {0}";
					// German, Turkish, Japanese, Hungarian, Dutch and Korean put {0} before the
					// verb, e.g. filling {0} with "backup.cmd" yields "backup.cmd ausführen" for
					// German and "Run backup.cmd" for the default.
					case Languages.German: return "{0} ausführen";
					case Languages.Turkish: return "{0} çalıştır";
					// Georgian attaches a suffix directly to the item as "{0}-ის", so the
					// filled-in name is followed by that suffix with a hyphen.
					case Languages.Georgian: return "{0}-ის გაშვება";
					case Languages.Russian: return "Запустить {0}";
					case Languages.Portuguese: return "Executar {0}";
					case Languages.Brazilian: return "Executar {0}";
					case Languages.Japanese: return "{0} を実行";
					case Languages.Arabic: return "تشغيل {0}";
					case Languages.Italian: return "Esegui {0}";
					case Languages.Ukrainian: return "Запустити {0}";
					case Languages.Polish: return "Uruchom {0}";
					case Languages.Danish: return "Kør {0}";
					case Languages.Hungarian: return "{0} futtatása";
					case Languages.Dutch: return "{0} uitvoeren";
					case Languages.Vietnamese: return "Chạy {0}";
					case Languages.Swedish: return "Kör {0}";
					case Languages.Czech: return "Spustit {0}";
					case Languages.Norwegian: return "Kjør {0}";
					case Languages.Korean: return "{0} 실행";
					case Languages.French: return "Exécuter {0}";
					default: return "Run {0}";
				}
			}
		}
		
		/// <summary>
		/// Progress text with one format item {0} and a trailing "..." in every language, e.g.
		/// "Running backup.cmd..." when {0} is "backup.cmd".
		/// </summary>
		public static string Running0
		{
			get
			{
				switch(lang)
				{
					case Languages.Spanish: return "Ejecutando {0}...";
					case Languages.Chinese: return "正在运行 {0}...";
					case Languages.ChineseTrad: return "正在執行 {0}...";
					case Languages.German: return "{0} wird ausgeführt...";
					case Languages.Turkish: return "{0} çalıştırılıyor...";
					case Languages.Georgian: return "მიმდინარეობს {0}-ის გაშვება...";
					case Languages.Russian: return "Выполняется {0}...";
					// Portuguese and Brazilian differ here: Portuguese uses "A executar" while
					// Brazilian uses the gerund "Executando".
					case Languages.Portuguese: return "A executar {0}...";
					case Languages.Brazilian: return "Executando {0}...";
					case Languages.Japanese: return "{0} を実行しています...";
					case Languages.Arabic: return "جارٍ تشغيل {0}...";
					case Languages.Italian: return "Esecuzione di {0}...";
					case Languages.Ukrainian: return "Виконується {0}...";
					case Languages.Polish: return "Uruchamianie {0}...";
					case Languages.Danish: return "Kører {0}...";
					case Languages.Hungarian: return "{0} futtatása folyamatban...";
					case Languages.Dutch: return "{0} wordt uitgevoerd...";
					case Languages.Vietnamese: return "Đang chạy {0}...";
					case Languages.Swedish: return "Kör {0}...";
					case Languages.Czech: return "Spouštění {0}...";
					case Languages.Norwegian: return "Kjører {0}...";
					case Languages.Korean: return "{0} 실행 중...";
					case Languages.French: return "Exécution de {0}...";
					default: return "Running {0}...";
				}
			}
		}
				
		/// <summary>
		/// Message with two format items, {0} for the program and {1} for the seconds; e.g.
		/// {0}="backup.cmd" and {1}=30 give "backup.cmd was stopped because it was still running
		/// after 30 seconds." Each translation keeps both items, though their order differs between
		/// languages.
		/// </summary>
		public static string Program0WasStoppedAfter1Seconds
		{
			get
			{
				switch(lang)
				{
					case Languages.Spanish: return "{0} se detuvo porque seguía ejecutándose después de {1} segundos.";
					case Languages.Chinese: return "{0} 在 {1} 秒后仍在运行，因此已被停止。";
					case Languages.ChineseTrad: return "{0} 在 {1} 秒後仍在執行，因此已停止。";
					case Languages.German: return "{0} wurde beendet, weil es nach {1} Sekunden noch lief.";
					case Languages.Turkish: return "{0}, {1} saniye sonra hâlâ çalıştığı için durduruldu.";
					case Languages.Georgian: return "{0} შეჩერდა, რადგან {1} წამის შემდეგაც მუშაობდა.";
					// Russian and Ukrainian abbreviate seconds as "с.", and Czech and Polish write
					// "s", so the number in {1} is still read as seconds.
					case Languages.Russian: return "{0} остановлена, так как всё ещё выполнялась через {1} с.";
					case Languages.Portuguese: return "{0} foi parado porque ainda estava em execução após {1} segundos.";
					case Languages.Brazilian: return "{0} foi interrompido porque ainda estava em execução após {1} segundos.";
					case Languages.Japanese: return "{0} は {1} 秒経過しても実行中だったため停止されました。";
					case Languages.Arabic: return "تم إيقاف {0} لأنه كان لا يزال قيد التشغيل بعد {1} ثانية.";
					case Languages.Italian: return "{0} è stato interrotto perché era ancora in esecuzione dopo {1} secondi.";
					case Languages.Ukrainian: return "{0} зупинено, оскільки вона все ще виконувалася через {1} с.";
					// Polish prefixes "Program" before {0}, so the filled name is not the first
					// word of the sentence as it is in the default.
					case Languages.Polish: return "Program {0} został zatrzymany, ponieważ nadal działał po {1} s.";
					case Languages.Danish: return "{0} blev stoppet, fordi det stadig kørte efter {1} sekunder.";
					// Hungarian writes "A(z)" before {0} so the article fits whichever name is
					// filled in.
					case Languages.Hungarian: return "A(z) {0} le lett állítva, mert {1} másodperc után is futott.";
					case Languages.Dutch: return "{0} is gestopt omdat het na {1} seconden nog steeds actief was.";
					case Languages.Vietnamese: return "{0} đã bị dừng vì vẫn đang chạy sau {1} giây.";
					case Languages.Swedish: return "{0} stoppades eftersom det fortfarande körde efter {1} sekunder.";
					case Languages.Czech: return "{0} byl zastaven, protože po {1} s stále běžel.";
					case Languages.Norwegian: return "{0} ble stoppet fordi det fortsatt kjørte etter {1} sekunder.";
					case Languages.Korean: return "{0}이(가) {1}초 후에도 실행 중이어서 중지되었습니다.";
					case Languages.French: return "{0} a été arrêté, car il était encore en cours d'exécution après {1} secondes.";
					// The English default keeps {0} first and {1} near the end; translations above
					// may reorder them, e.g. Japanese and Korean put {1} mid-sentence before the
					// seconds word.
					default: return "{0} was stopped because it was still running after {1} seconds.";
				}
			}
		}
	}
}
