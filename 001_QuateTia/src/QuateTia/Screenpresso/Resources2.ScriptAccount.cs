/*
 * Supplies the localized texts for the scripting feature: a long help text about running scripts
 * on items picked in a history or workspace window, an offer of custom compiled scripts, and the
 * word for script both as a menu caption and as a plain caption. Each getter compares the shared
 * lang value against Languages members in a fixed order and returns the first matching literal,
 * falling back to the English text when no branch matches. Nothing is cached, so every read
 * reflects the language current at that moment. The two longer texts carry {0}, {1} and {2}
 * placeholders, so callers get templates to fill in rather than finished sentences.
 */
namespace QuateTia.Screenpresso {
    public static partial class Resources2 {

        /// <summary>
        /// Multi-line help text used as a composite format template. In the English text the same
        /// value fills {0} in the error sentence and in the folder sentence, {1} stands on a line
        /// of its own after "in folder", and {2} names what has to be restarted. If it is passed to
        /// string.Format, at least three arguments are needed, because a reference to a missing
        /// index throws FormatException. Any literal brace added to a translation must be written
        /// "{{" or "}}" for the same reason.
        /// </summary>
        public static string ScriptExplanations2 {
            // The getter has two steps, an early return for Japanese and then one conditional
            // chain for everything else. Since each test compares lang with a single distinct
            // Languages member, at most one branch can match, and the order of the tests decides
            // only how many comparisons run, not which text comes back.
            get {

                // Japanese is tested with its own if before the chain. This gives the same result
                // as a branch inside the chain, because no other test can match Japanese. Unlike
                // the English text, this entry keeps {1} inside a sentence instead of on a line of
                // its own, so the path appears inline.
                if (lang == Languages.Japanese)
                    return @"履歴ウィンドを開いた後、項目を選択し、ウィンドウの下にあるボタンをクリックすれば、選択されたファイルパスをパラメータとし、スクリプトが実行されます。
エラーが発生した場合、スクリプトが送出した例外が{0}に表示されます。
{0}"" フォルダが実行ファイルと同じフォルダ、または{1}フォルダ内に保存される必要があります。
各スクリプトの拡張子は .cs (C#の場合)または .vb (VB.NETの場合)でなければなりません。
スクリプトは起動時にロードされるため、編集したスクリプトの変更内容を反映するには、{2}の再起動が必要です。
次のボタンをクリックすれば簡単にスクリプトを再生できます。";

                // Most entries are verbatim strings, so the line breaks inside them come from the
                // source file, either CRLF or LF depending on how it is saved, and leading spaces
                // or tabs on a continuation line become part of the text. Re-indenting these lines
                // therefore changes what the user sees. A doubled quote is one literal quote:
                // @"{0}"" folder" formatted with {0} = "A" gives A" folder. The Vietnamese and
                // Korean entries are regular strings that use \n and \", so their line breaks are
                // always a single LF. A language with no branch here falls through to the English
                // text.
                return (lang == Languages.Russian) ? @"Когда пользователи открывают окно истории, они могут выбрать один или более элементов и затем щелкнуть по кнопке у основания окна. Сценарий выполняется с выбранными путями файлов в качестве их входных параметров.
Когда происходит ошибка, сообщение о ней выдаётся сценарием и выводится на экран {0}.
Папка ""{0}""  должна быть сохранена рядом с исполняемой программой или в папке
{1}
У всех файлов сценария должно быть расширение .cs (для C#) или .vb (для VB.NET).
Сценарии загружены при запуске {2}. Когда сценарий изменён, {2} должен быть перезапущен.
Чтобы легко и быстро cгенерировать новый сценарий, просто щелкните по кнопке ниже." :

                       (lang == Languages.Portuguese) ? @"Quando os utilizadores abrem a janela de histórico, podem seleccionar um ou mais itens e clicar no botão na parte de baixo da janela. O script é executado usando os caminhos de cada ficheiro seleccionado como parâmetro de entrada.
Quando um erro ocorre, um aexcepção é lançada pelo script e mostrada pelo {0}.
A pasta ""{0}"" deve estar localizada próxima do executável ou dentro da pasta
{1}
Todos os ficheiros de script devem ter a extensão .cs (para C#) ou .vb (para VB.NET).
Os scripts são carregados no arranque. Quando um script é modificado, o {2} precisa de ser reaberto.
Para gerar um novo script facilmente, clique no botão abaixo." :

                       (lang == Languages.Brazilian) ? @"Quando os usuários abrem a janela de histórico, podem selecionar um ou mais itens e clicar no botão na parte de baixo da janela. O script é executado usando os caminhos de cada arquivo selecionado como parâmetro de entrada.
Quando um erro ocorre, uma exceção é lançada pelo script e mostrada pelo {0}.
A pasta ""{0}"" deve estar localizada próxima do executável ou dentro da pasta
{1}
Todos os arquivos de script devem ter a extensão .cs (para C#) ou .vb (para VB.NET).
Os scripts são carregados no início. Quando um script é modificado, o {2} precisa ser reaberto.
Para gerar um novo script facilmente, clique no botão abaixo." :

                       (lang == Languages.Arabic) ? @"عودة عندما يفتح المستخدم النافذة worksapce، وانه يمكن تحديد عنصر واحد او اكثر، ثم انقر على الزر في اسفل النافذة. يتم تنفيذ البرنامج النصي مع الملفات المحددة مسارات كمعلمات الادخال.
عند حدوث خطا، يتم طرح استثناء بواسطة النصي وعرضها من قبل {0}.
 {0} "" يجب ان يتم تخزين مجلد بجانب تنفيذ او في مجلد
{1}
يجب ان يكون جميع ملفات البرامج النصية التمديد. CS (لC #) او. VB (لVB.NET).
يتم تحميل البرامج النصية عند بدء التشغيل. عندما يتم تعديل السيناريو، {2} يجب اعادة تشغيل.
لانشاء برنامج نصي جديد بسهولة، ببساطة انقر على الزر ادناه" :


                       (lang == Languages.Italian) ? @"Quando un utente apre la finestra dello storico può selezionare uno o più elementi a quindi cliccare sul pulsante alla base della finestra. Lo script viene eseguito con il percorso dei file selezionati come parametro di input.
Quando si verifica un errore, un'eccezione viene lanciata dallo script e mostrata da {0}.
La cartella ""{0}"" deve esere memorizzata nella cartella dell'eseguibile o in nella cartella
{1}
Tutti gli script devono avere l'estensione .cs (per C#) o .vb (per VB.NET).
Gli script vengono caricati all'avvio. Quando uno script viene modificato è necessario riavviare {2}.
Per generare uno script in modo semplice clicca sul pulsante qui sotto." :


                       (lang == Languages.Spanish) ? @"Cuando el usuario abre la ventana de trabajo, puede seleccionar uno o más elementos y después pulsar en el botón de la zona inferior de la ventana. El script es ejecutado con las rutas de los archivos seleccionados como parámetros de entrada.
Cuando ocurre un error, el script lanza una excepción que es visualizada por {0}.
La carpeta ""{0}"" debe estar almacenada junto al ejecutable o en la carpeta
{1}
Todos los archivos de script deben tener la extensión .cs (para C#) or .vb (para VB.NET).
Los scripts se cargan en el arranque. Cuando un script es modificado, se debe rearrancar {2} .
Para generar un nuevo script fácilmente, simplemente pulse el botón de abajo." :



                       (lang == Languages.Chinese) ? @"用户打开工作区窗口,选择一个或多个对象,然后点击窗口底部的按钮.脚本会作为输入参数在所选的文件路径执行.
如发生错误,脚本异常,会通过{0}表现出来.
{0}"" 文件夹必须保存在可执行文件的旁边或文件夹{1}中
所有脚本文件的扩展名必须为.cs (C#) 或 .vb (VB.NET).
脚本加载在开启中.如需修改脚本，必须重启{2}.
要生成一个新的脚本，只需轻松简单地点击下面的按钮." :

                       (lang == Languages.ChineseTrad) ? @"使用者打開工作區視窗,選擇一個或多個對象,然後點擊視窗底部的按鈕.腳本會作為輸入參數在所選的檔路徑執行.
如發生錯誤,腳本異常,會通過{0}表現出來..
{0}"" 資料夾必須储存在可執行檔案的旁邊或資料夾{1}中
所有腳本檔案名称必須為.cs (C#) 或 .vb (VB.NET).
腳本載入在開啟中.如需修改腳本，必須重啟{2}.
要生成一個新的腳本，只需輕鬆簡單地點擊下面的按鈕." :

                       (lang == Languages.German) ? @"Wenn der Anwender das Arbeitsbereichs-Fenster öffnet, kann er ein oder mehrere Elemente auswählen und anschließend den Button am unteren Ende des Fensters anklicken. Das Skript wird mit den ausgewählten Dateipfaden als Eingabeparameter ausgeführt.
Bei eventuell auftretenden Fehler produziert das Skript Exceptions und stellt diese mit {0} dar.
{0}"" Ordner muss im Ordner des ausführbaren Programms oder im Ordner
{1} gespeichert werden.
Alle Skript-Dateien müssen die Dateiendung .cs (für C#) oder .vb (für VB.NET) haben.
Skripts werden beim Programmstart geladen. Wenn ein Skript geändert wird, muss {2} neu gestartet werden.
Für die einfache Erstellung eines Skripts nutzen Sie bitte den Button unten." :

                       (lang == Languages.Turkish) ? @"Kullanıcı çalışma alanı penceresini açtığında, bir veya daha fazla öğeyi seçebilir ve daha sonra pencerenin altındaki düğmeye tıklayabilir. Komut dosyası, seçilen dosyaların yollarını girdi parametreleri olarak çalıştırır.
Bir hata oluştuğunda, komut dosyası tarafından bir uyarı gönderir ve {0} tarafından gösterilir.
{0}"" klasörü çalıştırılabilir dosyanın yanında veya klasörde tutulmalıdır
{1}
Tüm komut dosyaları (C# için) .cs veya (VB.NET için) .vb uzantısına sahip olmalıdır.
Komut dosyaları başlangıçta yüklenir. Bir komut dosyası değiştirilince {2} yeniden başlatılmalıdır.
Yeni bir komut dosyasını kolaylıkla oluşturmak için aşağıdaki düğmeye tıklayınız." :

                       (lang == Languages.Georgian) ? @"როდესაც მომხმარებელი ხსნის ისტორიის ფანჯარას, მას შეუძლია აირჩიოს ერთი ან ერთზე მეტი ელემენტი და დააწკაპუნოს ღილაკზე ფანჯრის ქვედა ნაწილში. სკრიპტი შესრულდება მითითებული ფაილების მისამართებით, როგორც შეყვანილი პარამეტრები." :

                       (lang == Languages.Ukrainian) ? @"Коли користувач відкриває вікно робочого простору, він може обрати один або кілька елементів а потім натиснути на кнопку внизу вікна. Скрипт буде виконано зі шляхами до файлів у якості їх вхідних параметрів.
Коли відбувається помилка, застереження про неї виводиться скриптом і відображається {0}.
Тека „{0}“ повинна бути розташована поряд з виконуваним фалом або у теці
{1}
У всіх файлів скриптів має бути розширення .cs (для C#) або .vb (для VB.NET).
Скрипти завантажуються при запуску {2}. При зміні скрипту, програму треба перезапустити.
Щоб легко створити новий скрипт, просто натисніть на кнопку нижче." :

                       (lang == Languages.Polish) ? @"Gdy użytkownik otwiera okno historii, może wybrać jeden lub więcej elementów i nacisnąć przycisk na dole okna. Skrypt jest wykonywany z określoną ścieżką pliku jako parametr wejściowy.
Gdy wystąpi błąd, wykluczenie jest wyrzucane przez skrypt i jest on wyświetlany przez {0}.
{0}"" folder musi być przechowywany obok pliku wykonywalnego lub w folderze
{1}
Wszystkie skrypty muszą mieć rozszerzenia .cs (dla C#) albo .vb (dla VB.NET).
Skrypty są ładowane przy starcie. Gdy skrypt został zmodyfikowany, {2} musi zostać zrestartowany.
Aby wygenerować łatwo nowy skrypt, po prostu naciśnij na przycisk poniżej." :

                       (lang == Languages.Danish) ? @"Når brugeren åbner arbejdsområdet, kan han vælge et eller flere emner og klikke på knappen nederst i vinduet. Scriptet køres med de valgte filer som inputparameter.
Når der opstår fejl, genererer scriptet en undtagelse og viser den i {0}.
{0}"" mappen skal være ved siden af den eksekverbare eller i mappen
{1}
Alle scriptfiler skal være af typen .cs (C#) eller .vb (VB.NET).
Scripts indlæses ved opstart, så når et script ændres, skal {2} genstartes.
Det er let at lave et nyt script, bare klik på knappen i bunden." :

                 (lang == Languages.Hungarian) ? @"Amikor a felhasználó megnyitja a munkaterület ablakot, kiválaszthat egy vagy több elemet és rákattinthat a gombra az ablak alján. A szkript végrehajtásra kerül a kiválasztott fájlútvonalakkal, mint bemeneti paraméterek.
						Amikor egy hiba történik, kivételt dob a szkript és a(z) {0} megjeleníti azt.
						A(z) ""{0}"" mappát a végrehajtható fájl mellett vagy a(z) {1} mappában kell tárolni
						Minden szkriptfájlnak a .cs (C# esetében) vagy .vb (VB.NET esetében) kiterjesztéssel kell rendelkeznie.
						A szkriptek indításkor betöltődnek. Ha a szkript módosul, a(z) {2}-t újra kell indítani.
						Egy új szkript generálásához egyszerűen kattints az alábbi gombra." :

                       (lang == Languages.Dutch) ? @"Als de gebruiker het werkvenster opent, kan hij één of meer items selecteren en dan op de knop onderaan het venster klikken. Het script wordt uitgevoerd met de geselecteerde bestandspaden als invoerparameters.
Wanneer zich een fout voordoet, wordt door het script een uitzondering uitgevoerd en weergegeven door {0}.
{0}"" map moet opgeslagen worden naast de executable of in map
{1}
Alle script bestanden moeten de extensie .cs (voor C#) of .vb (voor VB.NET) krijgen.
Scripts worden bij het starten geladen. Als een script is gewijzigd, moet u {2} herstarten.
Om een nieuw script makkelijk te kunnen maken, klik simpelweg op de knop hieronder." :

                       (lang == Languages.Swedish) ? @"När användaren öppnar arbetsfönstret kan han välja ett eller flera objekt och sedan klicka på knappen längst ner i fönstret.
När ett fel uppstår kastas ett undantag av manuset och visas av {0}.
{0} "" mappen måste lagras bredvid körbar eller i mapp
{1}
Alla skriptfiler måste ha förlängningen .cs (för C#) eller .vb (för VB.NET).
Skript laddas vid start. När ett skript är modifierat måste {2} startas om.
För att enkelt skapa ett nytt skript klickar du bara på knappen nedan." :

                       (lang == Languages.Czech) ? @"Když uživatel otevře okno pracovního prostoru, může si vybrat jednu nebo více položek a poté kliknout na tlačítko vespod okna. Skript s vybranými cestami k souboru jako vstupními parametry.
Když dojde k chybě, skript vyvolá výjimku kterou {0} zobrazí.
{0}"" složka musí být uložena ve stejné složce jako spustitelný soubor nebo ve složce
{1}
Všechny skripty musí mít přípony .cs (pro C#) nebo .vb (pro VB.NET).
Skripty jsou načteny při startu. Když je skript upraven, {2} se musí restartovat.
Pro jednoduché vygenerování nového skriptu jednoduše klikněte na tlačítko dole." :

                       (lang == Languages.Norwegian) ? @"Når brukeren åpner arbeidsområdevinduet, kan han velge ett eller flere elementer og deretter klikke på knappen nederst i vinduet. Skriptet kjøres med de valgte filbanene som inndataparametere.
Når det oppstår en feil, genereres et unntak av skriptet og vises av {0}.
{0}"" mappen må lagres ved siden av den kjørbare filen eller i mappen
{1}
Alle skriptfiler må ha filtypen .cs (for C#) eller .vb (for VB.NET).
Skript lastes ved oppstart. Når et skript endres, må {2} startes på nytt.
For å enkelt lage et nytt skript, bare klikk på knappen nedenforn." :

                       (lang == Languages.Vietnamese) ? "Khi mở cửa sổ không gian làm việc, người dùng có thể chọn một hoặc nhiều mục rồi nhấp nút ở cuối cửa sổ. Tập lệnh chạy với đường dẫn của các tệp đã chọn làm tham số đầu vào.\nKhi xảy ra lỗi, tập lệnh phát sinh ngoại lệ và {0} hiển thị lỗi đó.\nThư mục \"{0}\" phải nằm cạnh tệp thực thi hoặc trong thư mục\n{1}\nMọi tệp tập lệnh phải có phần mở rộng .cs (C#) hoặc .vb (VB.NET).\nTập lệnh được tải khi khởi động. Sau khi sửa tập lệnh, phải khởi động lại {2}.\nĐể dễ dàng tạo tập lệnh mới, hãy nhấp nút bên dưới." :

                       (lang == Languages.Korean) ? "작업 공간 창에서 하나 이상의 항목을 선택한 후 창 아래쪽 버튼을 클릭하면, 선택한 파일 경로를 입력 매개 변수로 사용하여 스크립트가 실행됩니다.\n오류가 발생하면 스크립트에서 예외가 발생하고 {0}에서 이를 표시합니다.\n\"{0}\" 폴더는 실행 파일 옆이나 다음 폴더에 있어야 합니다:\n{1}\n스크립트 파일의 확장자는 .cs(C#) 또는 .vb(VB.NET)여야 합니다.\n스크립트는 시작 시 불러옵니다. 스크립트를 수정하면 {2}을(를) 다시 시작해야 합니다.\n새 스크립트를 쉽게 만들려면 아래 버튼을 클릭하세요." :

                       (lang == Languages.French) ? @"Lorsque l'utilisateur ouvre l'espace de travail, il peut sélectionner un ou plusieurs éléments et ensuite cliquer sur le bouton situé en bas de la fenêtre. Le script est exécuté avec en paramètres les chemins vers les fichiers sélectionnés.
Le répertoire ""{0}"" doit être présent à coté de l'exécutable ou dans le répertoire
{1}
Tous les fichiers scripts doivent avoir l'extension .cs (pour C#) ou .vb (pour VB.NET).
Les scripts sont chargés au démarrage. Lorsque l'un d'eux est modifié, {2} doit être relancé.
Pour générer un nouveau script, cliquez simplement sur le bouton ci-dessous." :

                       // default (Languages.English)
                       @"When the user opens the workspace window, he can select one or more items and then click on the button at the bottom of the window. The script is executed with the selected files paths as input parameters.
When an error occurs, an exception is thrown by the script and displayed by {0}.
{0}"" folder must be stored next to the executable or in folder
{1}
All script files must have the extension .cs (for C#) or .vb (for VB.NET).
Scripts are loaded at startup. When a script is modified, {2} must be restarted.
To generate a new script easily, simply click on the button below.";

            }
        }

        /// <summary>
        /// Format template with three placeholders. In the English text, {0} is followed by "team",
        /// {1} sits between the two sentences, and {2} follows "Please contact us by e-mail:", so
        /// callers usually pass a separator such as a line break for {1}. When formatted, an entry
        /// that leaves a placeholder out, as both Chinese entries do with {1}, simply ignores that
        /// argument and does not throw. An entry that refers to {3} or higher would throw
        /// FormatException when given three arguments.
        /// </summary>
        public static string OTeamCanAlsoDevelopCustomPluginsCompiledDllsForCompanies {
            // Like the other getters, this reads lang on every access. A form that caches the
            // returned text has to read this property again to pick up a language switch.
            get {

                // A single conditional chain returns the first text whose Languages member equals
                // lang, and the final English text is the fallback. The strings are regular
                // literals on one line each, so any line break the text needs comes from the
                // argument the caller passes for {1}, not from the literal. Some entries put a
                // space on one or both sides of {1}, so what separates the two sentences depends
                // on the language as well as on that argument.
                return (lang == Languages.Japanese) ? "{0} チームも業務用カスタムスクリプト（コンパイル済みDDLs）の開発を受託いたします。 {1} メールでお問い合わせください： {2}" :
                       (lang == Languages.Russian) ? "Команда {0} также может разработать пользовательские сценарии (скомпилированные DLL) в профессиональных целях.{1}Пожалуйста, свяжитесь с нами по электронной почте: {2}" :
                       (lang == Languages.Portuguese) ? "A equipa do {0} pode também desenvolver scripts à medida (DLLs compiladas) para contextos profissionais.{1}Por favor, contacte-nos pelo e-mail: {2}" :
                       (lang == Languages.Brazilian) ? "A equipe do {0} pode também desenvolver scripts sob medida (DLLs compiladas) para contextos profissionais.{1}Por favor, contate-nos pelo e-mail: {2}" :
                       (lang == Languages.Arabic) ? "يمكن لفريق {0} ايضا تطوير البرامج النصية المخصصة (compiled DLLs) لاغراض مهنية.{1}يرجى الاتصال بنا عن طريق البريد الالكتروني: {2}" :
                       (lang == Languages.Italian) ? "Il team di {0} sviluppa anche scripts personalizzati (DLL compilate) per scopi professionali. {1}Per favore contattaci via e-mail: {2}" :
                       (lang == Languages.Spanish) ? "El equipo de {0} puede desarrollar tambien scripts personalizados (DLLs compiladas) para propósitos profesionales.{1}Por favor contacte con nosotros por e-mail: {2}" :
                       (lang == Languages.Chinese) ? "{0}组还能开发专业的自定义脚本(DLLS编绎).请通过e-mail联系我们: {2}" :
                       (lang == Languages.ChineseTrad) ? "{0}組還能開發專業的自訂腳本(DLLS編繹).請通過e-mail聯繫我們: {2}" :
                       (lang == Languages.German) ? "Das {0}-Team kann ebenfalls benutzerdefinierte Skripte (compiled DLLs) für den professionellen Einsatz entwickeln.{1}Bitte kontaktieren Sie uns per E-Mail: {2}" :
                       (lang == Languages.Turkish) ? "{0} ekibi ayrıca; profesyonel amaçlar için özel komut dosyaları (derlenmiş DLL'ler) geliştirebilir.{1}Lütfen e-posta yoluyla bizimle iletişim kurunuz: {2}" :
                       (lang == Languages.Georgian) ? "{0}-ს გუნდს ასევე შეუძლია შეკვეთით დაგიმზადოთ სკრიპტები (შეკრული DLL-ები) პროფესიონალური მოხმარებისთვის.{1}გთხოვთ, დაგვიკავშირდეთ ელ.ფოსტის მეშვეობით: {2}" :
                       (lang == Languages.Ukrainian) ? "Команда {0} може також розробляти користувацькі скрипти (скомпільовані DLL) для професійних цілей.{1}Будь ласка, зв’яжіться з нами по ел. пошті: {2}" :
                       (lang == Languages.Polish) ? "{0} może także rozwijać niestandardowe skrypty (skompilowane DDLy) do celów profesjonalnych.{1}Proszę skontaktować się z nami poprzez e-mail: {2}" :
                       (lang == Languages.Danish) ? "{0} kan også udvikle scripts (kompileret DLL) til professionelt brug. {1} Kontakt os : {2}" :
                       (lang == Languages.Hungarian) ? "A(z) {0} csapat is képes egyéni szkriptek (kompilált DLL-ek) fejlesztésére professzionális célokra.{1}Kérlek lépj velünk kapcsolatba emailen keresztül: {2}" :
                       (lang == Languages.Dutch) ? "{0} team kan ook scripts naar klantwensen ontwikkelen (gecompileerde DLLs) voor professioneel gebruik.{1}Neem dan via e-mail contact met ons op: {2}" :
                       (lang == Languages.Swedish) ? "{0} Team kan också utveckla anpassade skript (kompilerade DLL) för professionella ändamål. {1} Vänligen kontakta oss via e-post: {2}" :
                       (lang == Languages.Czech) ? "{0} tým může také vyvinout vlastní skripty (kompilované DLL) pro profesionální použití.{1}Můžete nás kontaktovat e-mailem na {2}" :
                       (lang == Languages.Norwegian) ? "{0} team kan også utvikle tilpassede skript (kompilerte DLL-er) for profesjonelle formål.{1}Vennligst kontakt oss på e-post: {2}" :
                       (lang == Languages.Vietnamese) ? "Đội ngũ {0} cũng có thể phát triển tập lệnh tùy chỉnh (DLL đã biên dịch) phục vụ nhu cầu chuyên nghiệp.{1}Vui lòng liên hệ qua email: {2}" :
                       (lang == Languages.Korean) ? "{0} 팀은 업무용 사용자 지정 스크립트(컴파일된 DLL)도 개발할 수 있습니다.{1}이메일로 문의하세요: {2}" :
                       (lang == Languages.French) ? "L'équipe de {0} peut aussi développer des scripts (DLLs) sur-mesure pour vos besoins professionnels.{1}Veuillez nous contacter par e-mail: {2}" :

                       // default (Languages.English)
                       "{0} team can also develop custom scripts (compiled DLLs) for professional purposes.{1}Please contact us by e-mail: {2}";

            }
        }

        /// <summary>
        /// Menu or button caption in which '&amp;' marks the next character as the access key when
        /// mnemonics are shown. For example, "&amp;Script" underlines S and Alt+S activates it,
        /// while Ukrainian "С&amp;крипт" and Hungarian "Sz&amp;kript" place the key on a later
        /// letter. Vietnamese and Korean append "(&amp;S)" so the key stays S even though the word
        /// itself has no Latin letter. A literal ampersand here would have to be written
        /// "&amp;&amp;".
        /// </summary>
        public static string Script {
            // Each read re-evaluates the chain against the current lang, so a caption set once
            // from this value stays in the language that was active when it was set.
            get {
                // The Japanese, Chinese, traditional Chinese and Georgian entries contain no '&',
                // so in those languages this caption has no access key. Any '&' added to a
                // translation should avoid a letter already used by sibling captions in the same
                // menu, because two equal access keys in one menu make the key cycle between the
                // items instead of activating one.
                return (lang == Languages.Japanese) ? "スクリプト" :
                       (lang == Languages.Russian) ? "&Сценарий" :
                       (lang == Languages.Portuguese) ? "&Script" :
                       (lang == Languages.Brazilian) ? "&Script" :
                       (lang == Languages.Arabic) ? "&مخطوطة" :
                       (lang == Languages.Italian) ? "&Script" :
                       (lang == Languages.Spanish) ? "&Script" :
                       (lang == Languages.Chinese) ? "脚本" :
                       (lang == Languages.ChineseTrad) ? "腳本" :
                       (lang == Languages.German) ? "&Skript" :
                       (lang == Languages.Turkish) ? "&Komut dosyası" :
                       (lang == Languages.Georgian) ? "სკრიპტი" :
                       (lang == Languages.Ukrainian) ? "С&крипт" :
                       (lang == Languages.Polish) ? "&Skrypt" :
                       (lang == Languages.Danish) ? "&Script" :
                       (lang == Languages.Hungarian) ? "Sz&kript" :
                       (lang == Languages.Dutch) ? "&Script" :
                       (lang == Languages.Swedish) ? "&Skript" :
                       (lang == Languages.Czech) ? "&Skript" :
                       (lang == Languages.Norwegian) ? "&Skript" :
                       (lang == Languages.Vietnamese) ? "Tập lệnh (&S)" :
                       (lang == Languages.Korean) ? "스크립트(&S)" :
                       (lang == Languages.French) ? "&Script" :


                       // default (Languages.English)
                       "&Script";


            }
        }

        /// <summary>
        /// Same words as Script but with no '&amp;', so the text can be shown where an ampersand
        /// would not be read as an access key and would appear literally, for example in a list
        /// entry or a title. Hungarian "Szkript" and Ukrainian "Скрипт" match their Script
        /// counterparts once the '&amp;' is removed, so a change to one property's wording usually
        /// needs the same change in the other.
        /// </summary>
        public static string ScriptAccount {
            // Evaluated on each access with no caching, so the result always follows the current
            // lang.
            get {
                // First match wins and English is the fallback for any language without a branch
                // here. Every entry is a single word or a short phrase with no placeholders, so
                // the result can be used directly without formatting.
                return (lang == Languages.Japanese) ? "スクリプト" :
                       (lang == Languages.Russian) ? "Сценарий" :
                       (lang == Languages.Portuguese) ? "Script" :
                       (lang == Languages.Brazilian) ? "Script" :
                       (lang == Languages.Arabic) ? "مخطوطة" :
                       (lang == Languages.Italian) ? "Script" :
                       (lang == Languages.Spanish) ? "Script" :
                       (lang == Languages.Chinese) ? "脚本" :
                       (lang == Languages.ChineseTrad) ? "腳本" :
                       (lang == Languages.German) ? "Skript" :
                       (lang == Languages.Turkish) ? "Komut dosyası" :
                       (lang == Languages.Georgian) ? "სკრიპტი" :
                       (lang == Languages.Ukrainian) ? "Скрипт" :
                       (lang == Languages.Polish) ? "Skrypt" :
                       (lang == Languages.Danish) ? "Script" :
                       (lang == Languages.Hungarian) ? "Szkript" :
                       (lang == Languages.Dutch) ? "Script" :
                       (lang == Languages.Swedish) ? "Skript" :
                       (lang == Languages.Czech) ? "Skript" :
                       (lang == Languages.Norwegian) ? "Skript" :
                       (lang == Languages.Vietnamese) ? "Tập lệnh" :
                       (lang == Languages.Korean) ? "스크립트" :
                       (lang == Languages.French) ? "Script" :

                       // default (Languages.English)
                       "Script";


            }
        }
    }
}
