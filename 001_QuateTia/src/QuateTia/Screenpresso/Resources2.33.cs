/*
 * Returns the captions and messages for the watermark settings, the sample switch, the
 * damaged-settings notice and the new-issue form, one static read-only property per text. Every
 * getter reads the shared static lang member of this partial class and switches on it: a matching
 * Languages case returns its translation, and anything else falls through to the English default.
 * Nothing is cached and no state is written, so each read reflects lang as it is at that moment. A
 * language added to Languages needs a case in every property here, or those texts silently stay
 * English.
 */
using System;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Explanation text for the advanced watermark option. It tells the user that {0} stands
        /// for the date, {1} for the user name and {2} for the computer name in the watermark
        /// syntax. Every translation keeps all three indexes even where the word order moves them,
        /// so the text stays correct whichever language is shown.
        /// </summary>
        public static string WatermarkAdvancedTextExplanation
        {
            // The getter recomputes its answer on every call instead of storing it. A caller that
            // reads the property once and keeps the string keeps the old language after lang
            // changes, and must read it again to follow the change.
            get
            {
                // Matching is exact on the Languages value. There is no fallback by language
                // family, so Brazilian and Portuguese, and Chinese and ChineseTrad, each need
                // their own case even though they are close.
                switch (lang)
                {
                    case Languages.Spanish:
                        // The \r\n inside the literal breaks the displayed text into two lines,
                        // with the syntax note at the start of the second line. A single-line
                        // label may not show the break; a multi-line text area or message will.
                        return "Configurar el texto de la marca de agua: {0} para fecha, {1} para nombre de usuario, {2} para nombre de ordenador\r\n(basado en la sintáxis de C#). Ejemplos:";
                    case Languages.Chinese:
                        return "设置水印文本: {0} 设置日期, {1} 设置用户名, {2} 设置计算机名\r\n(C# 基础语法). 例如:";
                    case Languages.ChineseTrad:
                        return "設置水印主題: {0} 設置日期, {1} 設置用護名, {2} 設置計算機名\r\n(C# 基礎語法.). 例如:";
                    case Languages.German:
                        return "Text des Wasserzeichens einstellen: {0} als Datum, {1} als Benutzername, {2} als Computername\r\n(C# syntax). Beispiele:";
                    case Languages.Turkish:
                        return "Filigran metnini yapılandır: Tarih için {0}, kullanıcı adı için {1}, bilgisayar adı için {2}\r\n(C# tabanlı söz dizimi). Örnekler:";
                    case Languages.Georgian:
                        return "გამართეთ წყლის ნიშანის ტექსტი: თარიღისთვის {0},  მომხმარებლისთვის {1}, კომპიუტერის სახელისთვის {2},\r\n(დაფუძნებულია C# სინტაქსზე). მაგ.:";
                    case Languages.Russian:
                        return "Сконфигурируйте текст водяного знака: {0} для даты, {1} для имени пользователя, {2} для имени компьютера\r\n(основано на синтаксисе языка C#). Примеры:";
                    case Languages.Portuguese:
                        // This entry has no \r\n, so the note about the syntax stays on the same
                        // line as the placeholder list instead of starting a second line.
                        return "Configurar uma marca de água de texto: {0} para a data, {1} para o nome de utilizador, {2} para o nome do computador (síntaxe baseada em C#). Exemplos:";
                    case Languages.Brazilian:
                        return "Configurar o texto da marca d'água: {0} para data, {1} para nome do usuário, {2} para nome do computador\r\n(C# sintaxe). Exemplos:";
                    case Languages.Japanese:
                        // Here the parenthetical syntax note comes before {2} and the text has no
                        // line break. The index numbers, not their position in the sentence, link
                        // each token to the date, user name or computer name.
                        return "すかしのテキストを設定: 日付{0}, 利用者の名前{1}, PCの名前(.NET形式のシンタックス){2}。例:";
                    case Languages.Arabic:
                        return "الامثلة \r\n(C# based syntax.) عودة \"تكوين نص العلامة المائية: {0} لتاريخ، {1} لاسم المستخدم، {2} لاسم الحاسوب:";
                    case Languages.Italian:
                        return "Configura il testo della filigrana: {0} per la data, {1} per il nome utente, {2} per il nome del computer \r\n(sintassi basata su C#). Esempi:";
                    case Languages.Ukrainian:
                        return "Налаштування тексту водяного знаку: {0} для дати, {1} для ім’я користувача, {2} для назви комп’ютера\r\n(синтаксис C#). Наприклад,";
                    case Languages.Polish:
                        return "Konfiguruj tekst znaku wodnego: {0} dla daty, {1} dla nazwy użytkownika, {2} dla nazwy komputera\r\n(oparte na C#). Przykłady:";
                    case Languages.Danish:
                        return "Tilpas vandmærketekst : {0} for dato, {1} for brugernavn, {2} for computernavn\r\n(C # syntaks). Eksempler:";
                    case Languages.Hungarian:
                        return "Vízjel szöveg tesreszabása: {0} a dátum, {1} a felhasználónév, {2} a számítógépnév\r\n(C alapú szintaxis). Példák:";
                    case Languages.Dutch:
                        return "Instellen van de watermerk tekst: {0} voor datum,{1} voor gebruikersnaam, {2} voor computernaam\r\n(C# gebaseerde syntax). Bijvoorbeeld:";
                    case Languages.Swedish:
                        return "Konfigurera vattenstämpeltexten: {0} för datum, {1} för användarnamn, {2} för datornamn\r\n(C # -baserad syntax). Exempel:";
                    case Languages.Czech:
                        return "Nastavení textu pro vodotisk: {0} pro čas, {1} pro uživatelské jméno, {2} pro jméno počítače\r\n(Syntax C#). Příklady:";
                    case Languages.Norwegian:
                        return "Konfigurer vannmerketeksten: {0} for dato, {1} for brukernavn, {2} for datamaskinnavn\r\n(C#-basert syntaks). Eksempler:";
                    case Languages.Vietnamese:
                        return "Cấu hình văn bản hình mờ: {0} cho ngày, {1} cho tên người dùng, {2} cho tên máy tính\r\n(dùng cú pháp C#). Ví dụ:";
                    case Languages.Korean:
                        // The Korean particle 은(는) is written in both forms after each token
                        // because the word that replaces it is not known in advance.
                        return "워터마크 텍스트 설정: {0}은(는) 날짜, {1}은(는) 사용자 이름, {2}은(는) 컴퓨터 이름\r\n(C# 구문 사용). 예:";
                    case Languages.French:
                        // Like the Portuguese and Japanese entries, this one has no \r\n and ends
                        // with a space before the colon, so it lays out as one line.
                        return "Configure le texte du filignane: {0} pour la date, {1} pour le nom d'utilisateur, {2} pour le nom de l'ordinateur (syntaxe basée sur .NET). Examples :";
                    // Reached for any lang value without its own case above. It returns the
                    // English text, which is also what every property in this class falls back to.
                    default:
                        return "Configure the watermark text: {0} for date, {1} for user name, {2} for computer name\r\n(C# based syntax). Examples:";
                }
            }
        }

        /// <summary>
        /// Menu or button caption for switching the sample image in the watermark preview. The
        /// trailing "..." follows the usual convention that choosing the item opens a further
        /// choice rather than acting at once. Where the caption ends up in a Windows Forms control,
        /// the &amp; marks the next character as the access key and is not drawn, so each
        /// translation picks its own key letter.
        /// </summary>
        public static string ChangeSample
        {
            get
            {
                switch (lang)
                {
                    // "eje&mplo" keeps M as the access key, the same letter as the English
                    // default, even though it falls in the middle of the word.
                    case Languages.Spanish: return "Cambiar eje&mplo...";
                    // The Chinese and Japanese entries carry no &, so in those languages the
                    // caption has no access key.
                    case Languages.Chinese: return "更改样本...";
                    case Languages.ChineseTrad: return "更改樣本...";
                    // The German entry also has no &, so it gets no access key even though it uses
                    // Latin letters.
                    case Languages.German: return "Beispiel ändern...";
                    case Languages.Turkish: return "Örneği &değiştir...";
                    case Languages.Georgian: return "ნიმუ&შის შეცვლა...";
                    case Languages.Russian: return "Сменить при&мер...";
                    case Languages.Portuguese: return "Mudar a amostra...";
                    case Languages.Brazilian: return "Alterar a&mostra...";
                    case Languages.Japanese: return "別の画像でプレビュー...";
                    case Languages.Arabic: return "تغيير النم&وذج...";
                    case Languages.Italian: return "Cambia ca&mpione...";
                    case Languages.Ukrainian: return "Змінити &зразок...";
                    case Languages.Polish: return "Zmień pr&óbkę...";
                    case Languages.Danish: return "Skift ekse&mpel...";
                    case Languages.Hungarian: return "M&inta megváltoztatása...";
                    case Languages.Dutch: return "Wijzig &voorbeeld...";
                    case Languages.Swedish: return "&Ändra exempel...";
                    case Languages.Czech: return "Změnit &ukázku...";
                    case Languages.Norwegian: return "Bytt ekse&mpel...";
                    case Languages.Vietnamese: return "Đổi ảnh &mẫu...";
                    // For Korean the key is written as a Latin letter in parentheses after the
                    // text, "(&M)", because a Hangul character would not be typed as the shortcut.
                    // The same M is used as in the English default.
                    case Languages.Korean: return "샘플 변경(&M)...";
                    case Languages.French: return "Changer l'exe&mple...";
                    // The English caption uses M as the access key, which several translations
                    // keep by placing & before their own m.
                    default: return "Change sa&mple...";
                }
            }
        }

        /// <summary>
        /// Status text shown when the watermark is on. It pairs with WatermarkDisabled below, and
        /// the two properties list the same languages, so switching between the two states never
        /// mixes languages. These are plain status messages, without the &amp; access-key marker or
        /// a trailing ellipsis.
        /// </summary>
        public static string WatermarkEnabled
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Marca de agua activada";
                    case Languages.Chinese: return "激活水印";
                    case Languages.ChineseTrad: return "啟用浮水印";
                    case Languages.German: return "Wasserzeichen aktiviert";
                    case Languages.Turkish: return "Filigran aktif";
                    case Languages.Georgian: return "წყლის ნიშანი ჩართულია";
                    case Languages.Russian: return "Водяной знак активен";
                    case Languages.Portuguese: return "Marca de água permitida";
                    case Languages.Brazilian: return "Marca d'água ativada";
                    case Languages.Japanese: return "すかしが有効です";
                    case Languages.Arabic: return "تمكين العلامة المائية";
                    case Languages.Italian: return "Filigrana abilitata";
                    case Languages.Ukrainian: return "Водяний знак увімкнено";
                    case Languages.Polish: return "Znak wodny włączony";
                    case Languages.Danish: return "Vandmærke aktiveret";
                    case Languages.Hungarian: return "Vízjel engedélyezve";
                    case Languages.Dutch: return "Watermerk ingeschakeld";
                    case Languages.Swedish: return "Vattenstämpel aktiverat";
                    case Languages.Czech: return "Vodotisk zapnutý";
                    case Languages.Norwegian: return "Vannmerke aktivert";
                    case Languages.Vietnamese: return "Đã bật hình mờ";
                    case Languages.Korean: return "워터마크 켜짐";
                    case Languages.French: return "Filigrane activé";
                    default: return "Watermark enabled";
                }
            }
        }

        /// <summary>
        /// Counterpart of WatermarkEnabled for the off state. Its switch covers the same Languages
        /// cases in the same order, so a language added to one property should be added to the
        /// other at the same time.
        /// </summary>
        public static string WatermarkDisabled
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Marca de agua desactivada";
                    case Languages.Chinese: return "禁用水印";
                    case Languages.ChineseTrad: return "禁用浮水印";
                    case Languages.German: return "Wasserzeichen deaktiviert";
                    case Languages.Turkish: return "Filigran pasif";
                    case Languages.Georgian: return "წყლის ნიშანი გამორთულია";
                    case Languages.Russian: return "Водяной знак отключен";
                    case Languages.Portuguese: return "Marca de água não permitida";
                    case Languages.Brazilian: return "Marca d'água desativada";
                    case Languages.Japanese: return "すかしが無効です";
                    case Languages.Arabic: return "تعطيل العلامة المائية";
                    case Languages.Italian: return "Filigrana disabilitata";
                    case Languages.Ukrainian: return "Водяний знак вимкнено";
                    case Languages.Polish: return "Znak wodny wyłączony";
                    case Languages.Danish: return "Vandmærke deaktiveret";
                    case Languages.Hungarian: return "Vízjel letiltva";
                    case Languages.Dutch: return "Watermerk uitgeschakeld";
                    case Languages.Swedish: return "Vattenstämpel avaktiverat";
                    case Languages.Czech: return "Vodotisk vypnutý";
                    case Languages.Norwegian: return "Vannmerke deaktivert";
                    case Languages.Vietnamese: return "Đã tắt hình mờ";
                    case Languages.Korean: return "워터마크 꺼짐";
                    case Languages.French: return "Filigrane désactivé";
                    default: return "Watermark disabled";
                }
            }
        }

        /// <summary>
        /// Message telling the user that the settings file could not be used and will be replaced.
        /// The getter only returns text; nothing here reads, checks or recreates any file. The text
        /// announces the new file, so the code that shows it is the part that must actually create
        /// it.
        /// </summary>
        public static string YourSettingsFileIsCorruptedANewFileWillBeCreated
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Su archivo de configuración está dañado. Se creará un nuevo archivo.";
                    case Languages.Chinese: return "你的配置文件损坏，将重创建一个新文件.";
                    case Languages.ChineseTrad: return "你的配置文件損壞，將重創建壹個新檔案.";
                    case Languages.German: return "Ihre Einstellungsdatei ist defekt. Eine neue Datei wird erstellt.";
                    case Languages.Turkish: return "Ayarlar dosyanız bozuk. Yeni bir dosya oluşturulacak.";
                    case Languages.Georgian: return "თქვენი პარამეტრების ფაილი დაზიანებულია. შეიქმნება ახალი ფაილი.";
                    case Languages.Russian: return "Ваш файл настроек повреждён. Будет создан новый файл.";
                    case Languages.Portuguese: return "Os seus ficheiros de configuração estão corrompidos. Um novo ficheiro irá ser criado.";
                    case Languages.Brazilian: return "Seu arquivo de configurações está corrompido. Um novo será criado.";
                    case Languages.Japanese: return "セッティングファイルが壊れていますので、新しいファイルを作ります。";
                    case Languages.Arabic: return "تلف ملف اعداداتك. سيتم انشاء ملف جديد";
                    case Languages.Italian: return "Il file delle impostazioni è corrotto. Verrà creato un nuovo file.";
                    case Languages.Ukrainian: return "Ваш файл параметрів пошкоджено. Буде створено новий файл.";
                    case Languages.Polish: return "Twój plik konfiguracyjny jest uszkodzony. Zostanie utworzony nowy plik.";
                    case Languages.Danish: return ". Din indstillingsfil er beskadiget. Der oprettes en ny.";
                    case Languages.Hungarian: return "A beállításfájl hibás. Egy új fájl lesz létrehozva.";
                    case Languages.Dutch: return "Uw bestand met de instellingen is beschadigd (corrupt). Er wordt een nieuw bestand gemaakt.";
                    case Languages.Swedish: return "Din inställningsfil är skadad. En ny fil kommer att skapas.";
                    case Languages.Czech: return "Váš soubor s nastavením je poškozený. Bude vytvořen nový.";
                    case Languages.Norwegian: return "Innstillingsfilen din er skadet. En ny fil vil bli opprettet.";
                    case Languages.Vietnamese: return "Tệp cài đặt bị hỏng. Một tệp mới sẽ được tạo.";
                    case Languages.Korean: return "설정 파일이 손상되었습니다. 새 파일이 생성됩니다.";
                    case Languages.French: return "Votre fichier settings est corrompu. Un nouveau fichier va être créé.";
                    default: return "Your settings file is corrupted. A new file will be created.";
                }
            }
        }

        /// <summary>
        /// Field label for the summary line of the new-issue form. Most translations put a space
        /// before the colon, as in "Resumen :", while German, Russian, Ukrainian, Vietnamese,
        /// Korean and the default do not. The label width therefore differs slightly between
        /// languages.
        /// </summary>
        public static string Summary
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Resumen :";
                    case Languages.Chinese: return "汇总 :";
                    case Languages.ChineseTrad: return "匯總 :";
                    case Languages.German: return "Zusammenfassung:";
                    case Languages.Turkish: return "Özet :";
                    case Languages.Georgian: return "შეჯამება :";
                    // This entry has no space before the colon, unlike most others in this switch.
                    case Languages.Russian: return "Резюме:";
                    case Languages.Portuguese: return "Resumo :";
                    case Languages.Brazilian: return "Resumo :";
                    case Languages.Japanese: return "要約 :";
                    case Languages.Arabic: return "موجز :";
                    case Languages.Italian: return "Sommario :";
                    case Languages.Ukrainian: return "Підсумок:";
                    case Languages.Polish: return "Podsumowanie :";
                    case Languages.Danish: return "Resume :";
                    case Languages.Hungarian: return "Összegzés :";
                    case Languages.Dutch: return "Samenvatting :";
                    case Languages.Swedish: return "Resume :";
                    case Languages.Czech: return "Shrnutí :";
                    case Languages.Norwegian: return "Sammendrag :";
                    case Languages.Vietnamese: return "Tóm tắt:";
                    case Languages.Korean: return "요약:";
                    // The French label reads "Titre :", which names the field as a title rather
                    // than a summary.
                    case Languages.French: return "Titre :";
                    default: return "Summary:";
                }
            }
        }

        /// <summary>
        /// Field label for choosing the kind of issue on the new-issue form. It follows the same
        /// colon style as Summary, with a space before the colon in most languages and none in the
        /// German, Russian, Ukrainian, Vietnamese, Korean and default texts.
        /// </summary>
        public static string IssueType
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Tipo de problema :";
                    case Languages.Chinese: return "问题类型 :";
                    case Languages.ChineseTrad: return "問題類型 :";
                    case Languages.German: return "Art des Problems:";
                    case Languages.Turkish: return "Sorun türü :";
                    case Languages.Georgian: return "პრობლემის სახეობა :";
                    case Languages.Russian: return "Тип проблемы:";
                    case Languages.Portuguese: return "Tipo de problema :";
                    case Languages.Brazilian: return "Tipo de problema :";
                    case Languages.Japanese: return "問題の種類 :";
                    case Languages.Arabic: return "نوع المشكلة :";
                    case Languages.Italian: return "Tipo di problema :";
                    case Languages.Ukrainian: return "Тип проблеми:";
                    case Languages.Polish: return "Typ wyjątku :";
                    case Languages.Danish: return "Problemtype :";
                    case Languages.Hungarian: return "Hiba típusa :";
                    case Languages.Dutch: return "Soort probleem :";
                    case Languages.Swedish: return "Fel typ :";
                    case Languages.Czech: return "Typ problému :";
                    case Languages.Norwegian: return "Type problem :";
                    case Languages.Vietnamese: return "Loại vấn đề:";
                    case Languages.Korean: return "이슈 유형:";
                    // The French text shortens "problème" to "pb", keeping the label short.
                    case Languages.French: return "Type de pb :";
                    default: return "Issue type:";
                }
            }
        }

        /// <summary>
        /// Field label for the project selector on the new-issue form. Most entries end with a
        /// colon; French puts a space before it, following the spacing used in the other French
        /// labels.
        /// </summary>
        public static string Project
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Proyecto";
                    case Languages.Chinese: return "计划";
                    case Languages.ChineseTrad: return "計劃";
                    // From German down to the default, every entry in this switch ends with a
                    // colon, matching the other form labels.
                    case Languages.German: return "Projekt:";
                    case Languages.Turkish: return "Proje:";
                    case Languages.Georgian: return "პროექტი:";
                    case Languages.Russian: return "Проект:";
                    case Languages.Portuguese: return "Projecto:";
                    case Languages.Brazilian: return "Projeto:";
                    case Languages.Japanese: return "プロジェクト:";
                    case Languages.Arabic: return "مشروع:";
                    case Languages.Italian: return "Progetto:";
                    case Languages.Ukrainian: return "Проект:";
                    case Languages.Polish: return "Projekt:";
                    case Languages.Danish: return "Projekt:";
                    case Languages.Hungarian: return "Projekt:";
                    case Languages.Dutch: return "Projekt:";
                    case Languages.Swedish: return "Projekt:";
                    case Languages.Czech: return "Projekt:";
                    case Languages.Norwegian: return "Prosjekt:";
                    case Languages.Vietnamese: return "Dự án:";
                    case Languages.Korean: return "프로젝트:";
                    case Languages.French: return "Projet :";
                    default: return "Project:";
                }
            }
        }

        /// <summary>
        /// Field label for the priority selector on the new-issue form. Unlike Summary and
        /// IssueType, most entries here have no space before the colon; French is the one that
        /// does.
        /// </summary>
        public static string Priority
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Prioridad:";
                    case Languages.Chinese: return "優先順序:";
                    case Languages.ChineseTrad: return "優先級";
                    case Languages.German: return "Priorität:";
                    case Languages.Turkish: return "Öncelik:";
                    case Languages.Georgian: return "პრიორიტეტი:";
                    case Languages.Russian: return "Приоритет:";
                    case Languages.Portuguese: return "Prioridade:";
                    case Languages.Brazilian: return "Prioridade:";
                    // The Japanese label uses the half-width colon, like the other labels in this
                    // class, not a full-width one.
                    case Languages.Japanese: return "優先度:";
                    case Languages.Arabic: return "الاولوية:";
                    case Languages.Italian: return "Priorità:";
                    case Languages.Ukrainian: return "Пріоритет:";
                    case Languages.Polish: return "Priorytet:";
                    case Languages.Danish: return "Prioritet:";
                    case Languages.Hungarian: return "Prioritás:";
                    case Languages.Dutch: return "Prioriteit:";
                    case Languages.Swedish: return "Prioritet:";
                    case Languages.Czech: return "Priorita:";
                    case Languages.Norwegian: return "Prioritet:";
                    case Languages.Vietnamese: return "Mức ưu tiên:";
                    case Languages.Korean: return "우선순위:";
                    case Languages.French: return "Priorité :";
                    default: return "Priority:";
                }
            }
        }

        /// <summary>
        /// Caption of the command that creates a new issue. Most translations mark an access key
        /// with &amp;. The English default uses N, and several languages keep N by placing &amp;
        /// before their own word for "new".
        /// </summary>
        public static string CreateNewIssue
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Crear un &Nuevo Problema";
                    // The Chinese entries have no &, so the command has no access key in those
                    // languages.
                    case Languages.Chinese: return "创建新图层";
                    case Languages.ChineseTrad: return "創建新圖層";
                    case Languages.German: return "&Neues Problem erstellen";
                    case Languages.Turkish: return "Yeni Sorunu &Bildir";
                    // The Georgian, Portuguese, Japanese and French entries also have no &, so
                    // they have no access key either.
                    case Languages.Georgian: return "ახალი პრობლემის მოხსენება";
                    case Languages.Russian: return "Создать &новый вопрос";
                    case Languages.Portuguese: return "Criar um Novo Problema";
                    case Languages.Brazilian: return "Criar &Novo Problema";
                    case Languages.Japanese: return "新規のエラーレポートを作成";
                    case Languages.Arabic: return "انشاء موضوع &جديد";
                    case Languages.Italian: return "Crea un &Nuovo problema";
                    case Languages.Ukrainian: return "Створити &нову проблему";
                    case Languages.Polish: return "Zgłoś &Nowy błąd Jira";
                    case Languages.Danish: return "Opret &nyt emne";
                    case Languages.Hungarian: return "&Új hiba létrehozása";
                    case Languages.Dutch: return "Maak een &nieuwe melding";
                    case Languages.Swedish: return "Skapa en & ny fråga";
                    case Languages.Czech: return "Vytvořit &nový problém";
                    case Languages.Norwegian: return "Opprett en &Ny Sak";
                    case Languages.Vietnamese: return "Tạo vấ&n đề mới";
                    // As in ChangeSample, the Korean key is added as "(&N)" after the text,
                    // keeping the same N as the English default.
                    case Languages.Korean: return "새 이슈 만들기(&N)";
                    case Languages.French: return "Créer un nouveau pb";
                    // English fallback for the command caption, with N as its access key. Like
                    // every default branch in this class, it is the text used for any Languages
                    // value that has no case of its own.
                    default: return "Create a &New Issue";
                }
            }
        }
    }
}
