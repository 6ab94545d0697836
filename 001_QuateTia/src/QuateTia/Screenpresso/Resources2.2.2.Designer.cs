namespace QuateTia.Screenpresso {
    using System;
    
    
    /// <summary>
    ///   Localized strings, selected by the current application language.
    /// </summary>
    public static partial class Resources2 {
        
        /// <summary>
        ///   Looks up a localized string similar to Configure the watermark text: {0} for date, {1} for user name, {2} for computer name
        ///(C# based syntax). Examples:.
        /// </summary>
        public static string WatermarkAdvancedTextExplanation {
            get {
                switch (lang) {
                    case Languages.Spanish:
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
                        return "Configurar uma marca de água de texto: {0} para a data, {1} para o nome de utilizador, {2} para o nome do computador (síntaxe baseada em C#). Exemplos:";
                    case Languages.Brazilian:
                        return "Configurar o texto da marca d'água: {0} para data, {1} para nome do usuário, {2} para nome do computador\r\n(C# sintaxe). Exemplos:";
                    case Languages.Japanese:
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
                        return "워터마크 텍스트 설정: {0}은(는) 날짜, {1}은(는) 사용자 이름, {2}은(는) 컴퓨터 이름\r\n(C# 구문 사용). 예:";
                    case Languages.French:
                        return "Configure le texte du filignane: {0} pour la date, {1} pour le nom d'utilisateur, {2} pour le nom de l'ordinateur (syntaxe basée sur .NET). Examples :";
                    default:
                        return "Configure the watermark text: {0} for date, {1} for user name, {2} for computer name\r\n(C# based syntax). Examples:";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change sa&amp;mple....
        /// </summary>
        public static string ChangeSample {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Cambiar eje&mplo...";
                    case Languages.Chinese:
                        return "更改样本...";
                    case Languages.ChineseTrad:
                        return "更改樣本...";
                    case Languages.German:
                        return "Beispiel ändern...";
                    case Languages.Turkish:
                        return "Örneği &değiştir...";
                    case Languages.Georgian:
                        return "ნიმუ&შის შეცვლა...";
                    case Languages.Russian:
                        return "Сменить при&мер...";
                    case Languages.Portuguese:
                        return "Mudar a amostra...";
                    case Languages.Brazilian:
                        return "Alterar a&mostra...";
                    case Languages.Japanese:
                        return "別の画像でプレビュー...";
                    case Languages.Arabic:
                        return "تغيير النم&وذج...";
                    case Languages.Italian:
                        return "Cambia ca&mpione...";
                    case Languages.Ukrainian:
                        return "Змінити &зразок...";
                    case Languages.Polish:
                        return "Zmień pr&óbkę...";
                    case Languages.Danish:
                        return "Skift ekse&mpel...";
                    case Languages.Hungarian:
                        return "M&inta megváltoztatása...";
                    case Languages.Dutch:
                        return "Wijzig &voorbeeld...";
                    case Languages.Swedish:
                        return "&Ändra exempel...";
                    case Languages.Czech:
                        return "Změnit &ukázku...";
                    case Languages.Norwegian:
                        return "Bytt ekse&mpel...";
                    case Languages.Vietnamese:
                        return "Đổi ảnh &mẫu...";
                    case Languages.Korean:
                        return "샘플 변경(&M)...";
                    case Languages.French:
                        return "Changer l'exe&mple...";
                    default:
                        return "Change sa&mple...";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Watermark enabled.
        /// </summary>
        public static string WatermarkEnabled {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Marca de agua activada";
                    case Languages.Chinese:
                        return "激活水印";
                    case Languages.ChineseTrad:
                        return "啟用浮水印";
                    case Languages.German:
                        return "Wasserzeichen aktiviert";
                    case Languages.Turkish:
                        return "Filigran aktif";
                    case Languages.Georgian:
                        return "წყლის ნიშანი ჩართულია";
                    case Languages.Russian:
                        return "Водяной знак активен";
                    case Languages.Portuguese:
                        return "Marca de água permitida";
                    case Languages.Brazilian:
                        return "Marca d'água ativada";
                    case Languages.Japanese:
                        return "すかしが有効です";
                    case Languages.Arabic:
                        return "تمكين العلامة المائية";
                    case Languages.Italian:
                        return "Filigrana abilitata";
                    case Languages.Ukrainian:
                        return "Водяний знак увімкнено";
                    case Languages.Polish:
                        return "Znak wodny włączony";
                    case Languages.Danish:
                        return "Vandmærke aktiveret";
                    case Languages.Hungarian:
                        return "Vízjel engedélyezve";
                    case Languages.Dutch:
                        return "Watermerk ingeschakeld";
                    case Languages.Swedish:
                        return "Vattenstämpel aktiverat";
                    case Languages.Czech:
                        return "Vodotisk zapnutý";
                    case Languages.Norwegian:
                        return "Vannmerke aktivert";
                    case Languages.Vietnamese:
                        return "Đã bật hình mờ";
                    case Languages.Korean:
                        return "워터마크 켜짐";
                    case Languages.French:
                        return "Filigrane activé";
                    default:
                        return "Watermark enabled";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Watermark disabled.
        /// </summary>
        public static string WatermarkDisabled {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Marca de agua desactivada";
                    case Languages.Chinese:
                        return "禁用水印";
                    case Languages.ChineseTrad:
                        return "禁用浮水印";
                    case Languages.German:
                        return "Wasserzeichen deaktiviert";
                    case Languages.Turkish:
                        return "Filigran pasif";
                    case Languages.Georgian:
                        return "წყლის ნიშანი გამორთულია";
                    case Languages.Russian:
                        return "Водяной знак отключен";
                    case Languages.Portuguese:
                        return "Marca de água não permitida";
                    case Languages.Brazilian:
                        return "Marca d'água desativada";
                    case Languages.Japanese:
                        return "すかしが無効です";
                    case Languages.Arabic:
                        return "تعطيل العلامة المائية";
                    case Languages.Italian:
                        return "Filigrana disabilitata";
                    case Languages.Ukrainian:
                        return "Водяний знак вимкнено";
                    case Languages.Polish:
                        return "Znak wodny wyłączony";
                    case Languages.Danish:
                        return "Vandmærke deaktiveret";
                    case Languages.Hungarian:
                        return "Vízjel letiltva";
                    case Languages.Dutch:
                        return "Watermerk uitgeschakeld";
                    case Languages.Swedish:
                        return "Vattenstämpel avaktiverat";
                    case Languages.Czech:
                        return "Vodotisk vypnutý";
                    case Languages.Norwegian:
                        return "Vannmerke deaktivert";
                    case Languages.Vietnamese:
                        return "Đã tắt hình mờ";
                    case Languages.Korean:
                        return "워터마크 꺼짐";
                    case Languages.French:
                        return "Filigrane désactivé";
                    default:
                        return "Watermark disabled";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your settings file is corrupted. A new file will be created.
        /// </summary>
        public static string YourSettingsFileIsCorruptedANewFileWillBeCreated {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Su archivo de configuración está dañado. Se creará un nuevo archivo.";
                    case Languages.Chinese:
                        return "你的配置文件损坏，将重创建一个新文件.";
                    case Languages.ChineseTrad:
                        return "你的配置文件損壞，將重創建壹個新檔案.";
                    case Languages.German:
                        return "Ihre Einstellungsdatei ist defekt. Eine neue Datei wird erstellt.";
                    case Languages.Turkish:
                        return "Ayarlar dosyanız bozuk. Yeni bir dosya oluşturulacak.";
                    case Languages.Georgian:
                        return "თქვენი პარამეტრების ფაილი დაზიანებულია. შეიქმნება ახალი ფაილი.";
                    case Languages.Russian:
                        return "Ваш файл настроек повреждён. Будет создан новый файл.";
                    case Languages.Portuguese:
                        return "Os seus ficheiros de configuração estão corrompidos. Um novo ficheiro irá ser criado.";
                    case Languages.Brazilian:
                        return "Seu arquivo de configurações está corrompido. Um novo será criado.";
                    case Languages.Japanese:
                        return "セッティングファイルが壊れていますので、新しいファイルを作ります。";
                    case Languages.Arabic:
                        return "تلف ملف اعداداتك. سيتم انشاء ملف جديد";
                    case Languages.Italian:
                        return "Il file delle impostazioni è corrotto. Verrà creato un nuovo file.";
                    case Languages.Ukrainian:
                        return "Ваш файл параметрів пошкоджено. Буде створено новий файл.";
                    case Languages.Polish:
                        return "Twój plik konfiguracyjny jest uszkodzony. Zostanie utworzony nowy plik.";
                    case Languages.Danish:
                        return ". Din indstillingsfil er beskadiget. Der oprettes en ny.";
                    case Languages.Hungarian:
                        return "A beállításfájl hibás. Egy új fájl lesz létrehozva.";
                    case Languages.Dutch:
                        return "Uw bestand met de instellingen is beschadigd (corrupt). Er wordt een nieuw bestand gemaakt.";
                    case Languages.Swedish:
                        return "Din inställningsfil är skadad. En ny fil kommer att skapas.";
                    case Languages.Czech:
                        return "Váš soubor s nastavením je poškozený. Bude vytvořen nový.";
                    case Languages.Norwegian:
                        return "Innstillingsfilen din er skadet. En ny fil vil bli opprettet.";
                    case Languages.Vietnamese:
                        return "Tệp cài đặt bị hỏng. Một tệp mới sẽ được tạo.";
                    case Languages.Korean:
                        return "설정 파일이 손상되었습니다. 새 파일이 생성됩니다.";
                    case Languages.French:
                        return "Votre fichier settings est corrompu. Un nouveau fichier va être créé.";
                    default:
                        return "Your settings file is corrupted. A new file will be created.";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summary:.
        /// </summary>
        public static string Summary {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Resumen :";
                    case Languages.Chinese:
                        return "汇总 :";
                    case Languages.ChineseTrad:
                        return "匯總 :";
                    case Languages.German:
                        return "Zusammenfassung:";
                    case Languages.Turkish:
                        return "Özet :";
                    case Languages.Georgian:
                        return "შეჯამება :";
                    case Languages.Russian:
                        return "Резюме:";
                    case Languages.Portuguese:
                        return "Resumo :";
                    case Languages.Brazilian:
                        return "Resumo :";
                    case Languages.Japanese:
                        return "要約 :";
                    case Languages.Arabic:
                        return "موجز :";
                    case Languages.Italian:
                        return "Sommario :";
                    case Languages.Ukrainian:
                        return "Підсумок:";
                    case Languages.Polish:
                        return "Podsumowanie :";
                    case Languages.Danish:
                        return "Resume :";
                    case Languages.Hungarian:
                        return "Összegzés :";
                    case Languages.Dutch:
                        return "Samenvatting :";
                    case Languages.Swedish:
                        return "Resume :";
                    case Languages.Czech:
                        return "Shrnutí :";
                    case Languages.Norwegian:
                        return "Sammendrag :";
                    case Languages.Vietnamese:
                        return "Tóm tắt:";
                    case Languages.Korean:
                        return "요약:";
                    case Languages.French:
                        return "Titre :";
                    default:
                        return "Summary:";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Issue type:.
        /// </summary>
        public static string IssueType {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Tipo de problema :";
                    case Languages.Chinese:
                        return "问题类型 :";
                    case Languages.ChineseTrad:
                        return "問題類型 :";
                    case Languages.German:
                        return "Art des Problems:";
                    case Languages.Turkish:
                        return "Sorun türü :";
                    case Languages.Georgian:
                        return "პრობლემის სახეობა :";
                    case Languages.Russian:
                        return "Тип проблемы:";
                    case Languages.Portuguese:
                        return "Tipo de problema :";
                    case Languages.Brazilian:
                        return "Tipo de problema :";
                    case Languages.Japanese:
                        return "問題の種類 :";
                    case Languages.Arabic:
                        return "نوع المشكلة :";
                    case Languages.Italian:
                        return "Tipo di problema :";
                    case Languages.Ukrainian:
                        return "Тип проблеми:";
                    case Languages.Polish:
                        return "Typ wyjątku :";
                    case Languages.Danish:
                        return "Problemtype :";
                    case Languages.Hungarian:
                        return "Hiba típusa :";
                    case Languages.Dutch:
                        return "Soort probleem :";
                    case Languages.Swedish:
                        return "Fel typ :";
                    case Languages.Czech:
                        return "Typ problému :";
                    case Languages.Norwegian:
                        return "Type problem :";
                    case Languages.Vietnamese:
                        return "Loại vấn đề:";
                    case Languages.Korean:
                        return "이슈 유형:";
                    case Languages.French:
                        return "Type de pb :";
                    default:
                        return "Issue type:";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Project:.
        /// </summary>
        public static string Project {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Proyecto";
                    case Languages.Chinese:
                        return "计划";
                    case Languages.ChineseTrad:
                        return "計劃";
                    case Languages.German:
                        return "Projekt:";
                    case Languages.Turkish:
                        return "Proje:";
                    case Languages.Georgian:
                        return "პროექტი:";
                    case Languages.Russian:
                        return "Проект:";
                    case Languages.Portuguese:
                        return "Projecto:";
                    case Languages.Brazilian:
                        return "Projeto:";
                    case Languages.Japanese:
                        return "プロジェクト:";
                    case Languages.Arabic:
                        return "مشروع:";
                    case Languages.Italian:
                        return "Progetto:";
                    case Languages.Ukrainian:
                        return "Проект:";
                    case Languages.Polish:
                        return "Projekt:";
                    case Languages.Danish:
                        return "Projekt:";
                    case Languages.Hungarian:
                        return "Projekt:";
                    case Languages.Dutch:
                        return "Projekt:";
                    case Languages.Swedish:
                        return "Projekt:";
                    case Languages.Czech:
                        return "Projekt:";
                    case Languages.Norwegian:
                        return "Prosjekt:";
                    case Languages.Vietnamese:
                        return "Dự án:";
                    case Languages.Korean:
                        return "프로젝트:";
                    case Languages.French:
                        return "Projet :";
                    default:
                        return "Project:";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Priority:.
        /// </summary>
        public static string Priority {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Prioridad:";
                    case Languages.Chinese:
                        return "優先順序:";
                    case Languages.ChineseTrad:
                        return "優先級";
                    case Languages.German:
                        return "Priorität:";
                    case Languages.Turkish:
                        return "Öncelik:";
                    case Languages.Georgian:
                        return "პრიორიტეტი:";
                    case Languages.Russian:
                        return "Приоритет:";
                    case Languages.Portuguese:
                        return "Prioridade:";
                    case Languages.Brazilian:
                        return "Prioridade:";
                    case Languages.Japanese:
                        return "優先度:";
                    case Languages.Arabic:
                        return "الاولوية:";
                    case Languages.Italian:
                        return "Priorità:";
                    case Languages.Ukrainian:
                        return "Пріоритет:";
                    case Languages.Polish:
                        return "Priorytet:";
                    case Languages.Danish:
                        return "Prioritet:";
                    case Languages.Hungarian:
                        return "Prioritás:";
                    case Languages.Dutch:
                        return "Prioriteit:";
                    case Languages.Swedish:
                        return "Prioritet:";
                    case Languages.Czech:
                        return "Priorita:";
                    case Languages.Norwegian:
                        return "Prioritet:";
                    case Languages.Vietnamese:
                        return "Mức ưu tiên:";
                    case Languages.Korean:
                        return "우선순위:";
                    case Languages.French:
                        return "Priorité :";
                    default:
                        return "Priority:";
                }
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create a &amp;New Issue.
        /// </summary>
        public static string CreateNewIssue {
            get {
                switch (lang) {
                    case Languages.Spanish:
                        return "Crear un &Nuevo Problema";
                    case Languages.Chinese:
                        return "创建新图层";
                    case Languages.ChineseTrad:
                        return "創建新圖層";
                    case Languages.German:
                        return "&Neues Problem erstellen";
                    case Languages.Turkish:
                        return "Yeni Sorunu &Bildir";
                    case Languages.Georgian:
                        return "ახალი პრობლემის მოხსენება";
                    case Languages.Russian:
                        return "Создать &новый вопрос";
                    case Languages.Portuguese:
                        return "Criar um Novo Problema";
                    case Languages.Brazilian:
                        return "Criar &Novo Problema";
                    case Languages.Japanese:
                        return "新規のエラーレポートを作成";
                    case Languages.Arabic:
                        return "انشاء موضوع &جديد";
                    case Languages.Italian:
                        return "Crea un &Nuovo problema";
                    case Languages.Ukrainian:
                        return "Створити &нову проблему";
                    case Languages.Polish:
                        return "Zgłoś &Nowy błąd Jira";
                    case Languages.Danish:
                        return "Opret &nyt emne";
                    case Languages.Hungarian:
                        return "&Új hiba létrehozása";
                    case Languages.Dutch:
                        return "Maak een &nieuwe melding";
                    case Languages.Swedish:
                        return "Skapa en & ny fråga";
                    case Languages.Czech:
                        return "Vytvořit &nový problém";
                    case Languages.Norwegian:
                        return "Opprett en &Ny Sak";
                    case Languages.Vietnamese:
                        return "Tạo vấ&n đề mới";
                    case Languages.Korean:
                        return "새 이슈 만들기(&N)";
                    case Languages.French:
                        return "Créer un nouveau pb";
                    default:
                        return "Create a &New Issue";
                }
            }
        }
    }
}
