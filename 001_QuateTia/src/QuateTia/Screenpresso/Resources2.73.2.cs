/*
 * Supplies localized user-interface text. Each static, get-only property switches on the shared
 * lang value and returns the literal string written for that Languages member. The default branch
 * returns English. Nothing is cached, so every read looks at lang again and a change to it shows
 * on the next read. The properties do not call one another; they share only lang and the Languages
 * enum. Some strings carry a {0} format item, brace-named filename tokens or '&' access-key
 * markers, and the callers of each property must treat those features accordingly.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a question with one {0} composite-format item, so callers must pass it through a
        /// formatting call with exactly one argument. Across languages the item sits at the start,
        /// middle or end of the sentence, so splicing a name onto a fixed English-style prefix
        /// would not work for every branch; the whole sentence is kept per language instead.
        /// </summary>
        public static string DoYouWantToContinueRunning0
        {
            get
            {
                // The switch is evaluated on every get. A Languages value with no case here, such
                // as Italian or German, does not fail; it reaches the English default.
                switch (lang)
                {
                    // Each branch returns a compile-time constant literal, so a read allocates
                    // nothing and repeated reads return the same interned string instance.
                    case Languages.French:
                        return "Voulez-vous continuer d'exécuter {0} ?";
                    case Languages.Spanish:
                        return "¿Quieres seguir ejecutando {0}?";
                    case Languages.ChineseTrad:
                        return "您要繼續執行嗎 {0} ?";
                    case Languages.Turkish:
                        // In this branch {0} comes first and a suffix is attached to it, so the
                        // substituted text is immediately followed by an apostrophe and that
                        // suffix.
                        return "{0}'yu çalıştırmaya devam etmek istiyor musunuz?";
                    case Languages.Georgian:
                        return "გსურთ, რომ {0}-მ იმუშაოს?";
                    case Languages.Russian:
                        return "Хотите продолжить работу {0}?";
                    case Languages.Brazilian:
                        return "Gostaria de continuar rodando {0}?";
                    case Languages.Japanese:
                        return "{0}の実行を継続しますか?";
                    case Languages.Arabic:
                        return "هل تريد الاستمرار في تشغيل {0}?";
                    case Languages.Polish:
                        return "Chcesz aby {0} dalej był uruchomiony?";
                    case Languages.Hungarian:
                        return "Szeretnéd folytatni a(z) {0} futtatását?";
                    case Languages.Dutch:
                        return "Wilt u doorgaan met {0} ?";
                    case Languages.Swedish:
                        return "Vill fortsätta köra {0} ?";
                    case Languages.Norwegian:
                        return "Vil du fortsette kjøre {0} ?";
                    case Languages.Vietnamese:
                        return "Bạn có muốn tiếp tục chạy {0} không?";
                    case Languages.Korean:
                        // The Korean text writes the particle after {0} in both of its forms, so
                        // it does not depend on how the substituted name ends.
                        return "{0}을(를) 계속 실행하시겠습니까?";
                    default:
                        // English fallback for every Languages member not matched above, including
                        // German and Italian for this property.
                        return "Do want to continue running {0}?";

                }
            }
        }

        /// <summary>
        /// Returns a fixed label with no format item and no access-key marker. The product name
        /// stays untranslated in every branch, so only the surrounding words change.
        /// </summary>
        public static string DiscoverTheGoogleChromeExtension
        {
            get
            {
                // Unlike the previous property, Italian has its own case here; German still has
                // none and falls through to the default.
                switch (lang)
                {
                    case Languages.French:
                        return "Découvrez l'extension Google Chrome";
                    case Languages.Spanish:
                        return "Descubra la extensión de Google Chrome";
                    case Languages.ChineseTrad:
                        return "查找 Google Chrome 擴展程序";
                    case Languages.Turkish:
                        return "Google Chrome uzantısını keşfedin";
                    case Languages.Georgian:
                        return "იხილეთ Google Chrome-ის გაფართოება";
                    case Languages.Russian:
                        return "Откройте для себя расширение Google Chrome";
                    case Languages.Brazilian:
                        return "Descubra a extensão para Google Chrome";
                    case Languages.Japanese:
                        return "Google Chromeの拡張を使ってみる";
                    case Languages.Arabic:
                        return "Google Chrome اكتشف إضافة";
                    case Languages.Polish:
                        return "Odkryj rozszerzenie Google Chrome";
                    case Languages.Italian:
                        return "Scopri l'estensione per Google Chrome";
                    case Languages.Hungarian:
                        return "Fedezd fel a Google Chrome bővítményt!";
                    case Languages.Dutch:
                        return "Ontdek de Google Chrome-extensie";
                    case Languages.Swedish:
                        return "Upptäck Google Chrome-tillägget";
                    case Languages.Norwegian:
                        return "Oppdag Google Chrome-utvidelsen";
                    case Languages.Vietnamese:
                        return "Khám phá tiện ích Google Chrome";
                    case Languages.Korean:
                        return "Google Chrome 확장 프로그램 알아보기";
                    default:
                        return "Discover the Google Chrome extension";
                }
            }
        }

        /// <summary>
        /// Returns a caption whose '&amp;' marks the access-key character in the Windows label
        /// convention. The default 'Learn &amp;more' marks 'm'; to show a literal ampersand a
        /// string would need '&amp;&amp;'.
        /// </summary>
        public static string LearnMore
        {
            get
            {
                // The marked letter need not match the English one. French marks the 'p' of
                // 'plus', Spanish an 'm' inside 'información', Hungarian the second 'b' of
                // 'További'.
                switch (lang)
                {
                    // The @ prefix changes nothing in these literals because none contains a
                    // backslash or a doubled quote. Branches with and without it produce the same
                    // kind of value.
                    case Languages.French:
                        return @"En savoir &plus";
                    case Languages.Spanish:
                        return @"Más infor&mación";
                    // The ChineseTrad, Georgian and Japanese texts here carry no '&', so no access
                    // key is defined in those languages.
                    case Languages.ChineseTrad:
                        return "更多學習";
                    case Languages.Turkish:
                        return "daha fazla &bilgi";
                    case Languages.Georgian:
                        return @"მეტის გაგება";
                    case Languages.Russian:
                        return @"Узнать &больше";
                    case Languages.Brazilian:
                        return @"Dowiedz się &więcej";
                    case Languages.Japanese:
                        return "もっと詳しく";
                    case Languages.Arabic:
                        return @"تعلم &اكثر";
                    case Languages.Polish:
                        return @"Dowiedz się &więcej";
                    case Languages.Italian:
                        return @"Per saperne di &più";
                    case Languages.Hungarian:
                        return "Továb&bi információk";
                    case Languages.Dutch:
                        return @"Leer &meer";
                    case Languages.Swedish:
                        return @"Lär dig &mer";
                    case Languages.Norwegian:
                        return @"Lær &mer";
                    case Languages.Vietnamese:
                        return @"Tì&m hiểu thêm";   
                    case Languages.Korean:
                        // Korean keeps a Latin key letter by appending '(&M)' after the text,
                        // which matches the 'm' marked in the English default.
                        return @"자세히 알아보기(&M)";
                    // Reached for German and for any other Languages value without a case above.
                    default:
                        return "Learn &more"; 
                }
            }
        }

        /// <summary>
        /// Returns multi-line help text that lists the filename tokens. The verbatim literal embeds
        /// the source's own line breaks and the spaces that pad the descriptions into columns, so
        /// re-indenting or reformatting these lines changes the returned text.
        /// </summary>
        public static string CustomFileNameDoc1
        {
            get
            {
                // Only the descriptions are translated. The seven brace tokens ({tnum}, {date},
                // {workspace}, {title}, {user}, {domain}, {hostname}) appear identically, in the
                // same order, in every branch. Because the braces hold names rather than numbers,
                // passing this string to string.Format would throw a FormatException, so it has to
                // be displayed as-is.
                switch (lang)
                {
                    case Languages.French:
                        return @"{tnum}               nombre incrémental
{date}               date et heure actuelle
{workspace}     nom de l'espace de travail
{title}                 nom de la fenêtre capturée
{user}                nom de l'utilisateur
{domain}           nom de domaine de la machine
{hostname}       nom de la machine";
                    case Languages.Spanish:
                        return @"{tnum}               número de secuencia
{date}               fecha y hora actuales
{workspace}          nombre del espacio de trabajo actual
{title}              nombre de la ventana capturada
{user}               nombre del usuario actual
{domain}             nombre del dominio de la máquina
{hostname}           nombre de la máquina";
                    case Languages.ChineseTrad:
                        return @"{tnum}               增量數
{date}               當前日期和時間
{workspace}     工作區名稱
{title}                 擷取窗口的名稱
{user}                用戶名稱
{domain}           域名
{hostname}       名稱";
                    // German has a case in this property and in CustomFileNameDoc2 but in none of
                    // the other properties here, where it gets English. Its padding is narrower
                    // than in most branches, so the columns line up differently.
                    case Languages.German:
                        return @"{tnum}        Laufende Nummer
{date}        aktuelles Datum und Uhrzeit
{workspace}   Name des aktuellen Arbeitsbereichs
{title}       Name des erfassten Fensters
{user}        aktueller Benutzername
{domain}      Domain-Name des Rechners
{hostname}    Rechername";
                    case Languages.Turkish:
                        return @"{tnum}               sıra numarası
{date}               geçerli tarih ve saat
{workspace}     geçerli çalışma alanının adı
{title}                 yakalanan pencerenin adı
{user}                geçerli kulanıcı adı
{domain}           makinenin alan adı
{hostname}       makinenin adı";
                    case Languages.Russian:
                        return @"{tnum}               порядковый номер
{date}               текущая дата и время
{workspace}     имя текущей рабочей области
{title}                 название захваченного окна
{user}                имя текущего пользователя
{domain}           доменное имя машины
{hostname}       имя машины";
                    case Languages.Brazilian:
                        return @"{tnum}               número sequência
{date}               data e hora atual
{workspace}     nome do workspace atual
{title}                 nome da janela capturada
{user}                nome de usuario atual
{domain}           nome de domínio da máquina
{hostname}       nome da máquina";
                    case Languages.Japanese:
                        return @"{tnum}        連番
{date}       日付時刻の文字列
{workspace}  ワークスペース名
{title}      キャプチャしたウィンドウのタイトル
{user}       ユーザ名
{domain}     PCのドメイン
{hostname}   PCの名前";
                    case Languages.Italian:
                        return @"{tnum}               numero di sequenza
{date}               data e ora corrente
{workspace}     numero dello spazio di lavoro corrente
{title}                 nome della finestra catturata
{user}                nome dell'utente corrente
{domain}           nome del dominio della macchina
{hostname}       nome della macchina";
                    case Languages.Polish:
                        return @"{tnum}               kolejność sekwencji
{date}               dzisiejsza data i godzina
{workspace}     nazwa obecnego obszaru roboczego
{title}                 nazwa przechwyconego okna
{user}                obecna nazwa użytkownika
{domain}           nazwa maszyny w domenie
{hostname}       nazwa maszyny";
                    case Languages.Hungarian:
                        return @"{tnum}               sorszám
{date}               aktuális dátum és idő
{workspace}     aktuális munkaterület neve
{title}                 a rögzített ablak neve
{user}                aktuális felhasználónév
{domain}           gép domainneve
{hostname}       gép neve";
                    case Languages.Dutch:
                        return @"{tnum}               volgnummer
{date}               huidige datum en tijd
{workspace}     naam van de huidige werkruimte
{title}                 naam van het vastgelegde venster
{user}                huidige gebruikersnaam
{domain}           De domeinnaam van de machine
{hostname}       machine's naam";
                    case Languages.Swedish:
                        return @"{tnum}               sekvensnummer
{date}               aktuellt datum och tid
{workspace}     namnet på den aktuella arbetsytan
{title}                namnet på det tagna fönstret
{user}                nuvarande användarnamn
{domain}           maskinens domännamn
{hostname}       maskinens namn";
                    case Languages.Norwegian:
                        return @"{tnum}                 sekvensnummer
{date}                gjeldende dato og klokkeslett
{workspace}    navn på gjeldende arbeidsområde
{title}                   navnet på det fangede vinduet
{user}                 gjeldende brukernavn
{domain}           maskinens domenenavn
{hostname}      maskinens navn";
                    case Languages.Vietnamese:
                        // The Vietnamese and Korean branches pad every description to one common
                        // column, while many other branches use varying amounts of spacing.
                        return @"{tnum}          số thứ tự
{date}          ngày giờ hiện tại
{workspace}     tên không gian làm việc hiện tại
{title}         tên cửa sổ được chụp
{user}          tên người dùng hiện tại
{domain}        tên miền của máy tính
{hostname}      tên máy tính";
                    case Languages.Korean:
                        return @"{tnum}          일련번호
{date}          현재 날짜 및 시간
{workspace}     현재 작업 공간 이름
{title}         캡처한 창 이름
{user}          현재 사용자 이름
{domain}        컴퓨터 도메인 이름
{hostname}      컴퓨터 이름";
                    case Languages.Georgian:
                        return @"{tnum}                რიგითი ნომერი
{date}               მიმდინარე თარიღი და დრო
{workspace}     მიმდინარე სამუშაო სივრცის სახელი
{title}                 გადაღებული ფანჯრის სახელი
{user}                მიმდინარე მომხმარებლის სახელი
{domain}           კომპიუტერის დომეინ სახელი
{hostname}       კომპიუტერის სახელი";
                    // English fallback with seven lines, one per token. Arabic has no case in this
                    // property or in CustomFileNameDoc2, so it always gets this text.
                    default:
                        return @"{tnum}               sequence number
{date}               current date and time
{workspace}     name of the current workspace
{title}                 name of the captured window
{user}                current user name
{domain}           machine's domain name
{hostname}       machine's name";
                }
            }
        }

        /// <summary>
        /// Returns the second half of the token help: date and time parts plus {custom}. The token
        /// names follow .NET custom date format specifiers (yyyy year, MM month, dd day, HH 24-hour
        /// hour, mm minute, ss second). {MM} and {mm} therefore differ only by case and must keep
        /// their casing in every branch.
        /// </summary>
        public static string CustomFileNameDoc2
        {
            get
            {
                // The same rules as CustomFileNameDoc1 apply: line breaks and padding are part of
                // the value, and the brace names make the text unusable as a format string.
                switch (lang)
                {
                    case Languages.French:
                        return @"{yyyy}          année actuelle
{MM}           mois actuel
{dd}             jour actuel
{HH}            heure actuelle
{mm}            minute actuelle
{ss}              seconde actuelle
{custom}      valeur personalisée";
                    case Languages.Spanish:
                        return @"{yyyy}   año actual
{MM}     mes actual
{dd}     día actual
{HH}     hora actual
{mm}     minuto actual
{ss}     segundo actual
{custom} valor personalizado";
                    // This branch has six lines and no {custom} entry. The Russian, Japanese,
                    // Italian, Hungarian and Dutch branches also omit it, so in those languages
                    // the help text lists no entry for that token.
                    case Languages.ChineseTrad:
                        return @"{yyyy}          今年
{MM}           當月
{dd}             當前日期
{HH}            實際時間
{mm}            當前分鐘
{ss}              當前秒";
                    // The German branch adds ranges in parentheses, for example '(00-23)' for the
                    // hour. The Japanese branch does the same for hour, minute and second.
                    case Languages.German:
                        return @"{yyyy}       aktuelles Jahr (4 Ziffern)
{MM}         aktueller Monat (01-12)
{dd}         aktueller Tag (00-31)
{HH}         aktuelle Stunde (00-23)
{mm}         aktuelle Minute (00-59)
{ss}         aktuelle Sekunde (00-59)
{custom}     benutzerdefinierter Wert";
                    case Languages.Turkish:
                        return @"{yyyy}          geçerli yıl
{MM}           geçerli ay
{dd}             geçerli gün
{HH}            geçerli saat
{mm}            geçerli dakika
{ss}              geçerli saniye
{custom}      kullanıcı değeri";
                    case Languages.Georgian:
                        return @"{yyyy}          მიმდინარე წელი
{MM}           მიმდინარე თვე
{dd}             მიმდინარე დღე
{HH}            მიმდინარე საათი
{mm}            მიმდინარე წუთი
{ss}              მიმდინარე წამი
{custom}      მორგებული მნიშვნელობა";
                    case Languages.Russian:
                        return @"{yyyy}           текущий год
{MM}            текущий месяц
{dd}              текущий день
{HH}             текущий час
{mm}             текущая минута
{ss}               текущая секунда";
                    case Languages.Brazilian:
                        return @"{yyyy}          ano corrente
{MM}           mês corrente
{dd}             dia corrente
{HH}            hora corrente
{mm}            minuto corrente
{ss}              segundo corrente
{custom}      valor customizado";
                    case Languages.Japanese:
                        return @"{yyyy}  年
{MM}  月
{dd}  日
{HH}  時(00-23)
{mm}  分(00-59)
{ss}  秒(00-59)";
                    case Languages.Italian:
                        return @"{yyyy}           anno corrente
{MM}            mese corrente
{dd}              giorno corrente
{HH}             ora corrente
{mm}             minuto corrente
{ss}               secondo corrente";
                    case Languages.Polish:
                        return @"{yyyy}          current year
{MM}           obecny miesiąc
{dd}             obecny dzień
{HH}            obecna godzina
{mm}            obecna minuta
{ss}              obecna sekunda
{custom}      niestandardowa wartość";
                    case Languages.Hungarian:
                        return @"{yyyy}          aktuális év
{MM}           aktuális hónap
{dd}             aktuális nap
{HH}            aktuális óra
{mm}            aktuális perc
{ss}              aktuális másodperc";
                    case Languages.Dutch:
                        return @"{yyyy}          huidig jaar
{MM}           huidige maand
{dd}             huidige dag
{HH}            huidig uur
{mm}            huidige minuut
{ss}              huidige seconde";
                    case Languages.Swedish:
                        return @"{yyyy}          nuvarande år
{MM}           nuvarande månad
{dd}             nuvarande dag
{HH}            nuvarande timme
{mm}            nuvarande minut
{ss}              nuvarande sekund
{custom}      eget värde";
                    case Languages.Norwegian:
                        return @"{yyyy}          nåværende år
{MM}            nåværende måned
{dd}              nåværende dag
{HH}             nåværende time
{mm}            nåværende minutt
{ss}               nåværende sekund
{custom}     egendefinert verdi";
                    case Languages.Vietnamese:
                        return @"{yyyy}          năm hiện tại
{MM}            tháng hiện tại
{dd}            ngày hiện tại
{HH}            giờ hiện tại
{mm}            phút hiện tại
{ss}            giây hiện tại
{custom}        giá trị tùy chỉnh";
                    case Languages.Korean:
                        return @"{yyyy}          현재 연도
{MM}            현재 월
{dd}            현재 일
{HH}            현재 시
{mm}            현재 분
{ss}            현재 초
{custom}        사용자 지정 값";
                    // English fallback with all seven tokens. Here it is reached for Arabic and
                    // for any Languages value without a case above.
                    default:
                        return @"{yyyy}          current year
{MM}           current month
{dd}             current day
{HH}            current hour
{mm}            current minute
{ss}              current second
{custom}      custom value";
                }
            }
        }

        /// <summary>
        /// Returns a caption with '&amp;' access-key markers. The default marks two characters, 'i'
        /// in 'w&amp;indow' and 'l' in 'automatica&amp;lly'. The Russian, Brazilian and Arabic
        /// branches also carry two markers. The ChineseTrad, Georgian, Japanese and Swedish
        /// branches carry none.
        /// </summary>
        public static string CloseSharingWindowAutomatically
        {
            get
            {
                // Read afresh on each get, so a change to lang between two reads can produce
                // captions in two different languages on the same screen.
                switch (lang)
                {
                    case Languages.French:
                        return @"Fermer la fenêtre de publication automatiquement à la fin de &l'exécution";
                    case Languages.Spanish:
                        return @"Cerrar la &ventana de compartición automáticamente al terminar de compartir";
                    case Languages.ChineseTrad:
                        return "在執行結束時自動關閉發布窗口";
                    case Languages.Turkish:
                        return "Paylaşım tamamlanınca paylaşım &penceresini otomatik kapat ve paylaşma işlemini tamamla";
                    case Languages.Georgian:
                        return "გაზიარებული ფანჯრის ავტომატურად დახურვა";
                    case Languages.Russian:
                        return "Закрыть &окно совместного доступа &автоматически по завершении обмена";
                    case Languages.Brazilian:
                        return "Fechar a &janela de compartilhamento quando o compartilhamento fina&lizar";
                    case Languages.Japanese:
                        return "共有が終わったら、ウィンドウを閉じる";
                    case Languages.Arabic:
                        return @"إغلاق ن&افذة المشاركة تلقائ&يا عند اكتمال المشاركة";
                    case Languages.Polish:
                        return "Zamknij o&kno udostępniania automatycznie po zakończeniu udostępniania";
                    case Languages.Italian:
                        return @"Chiudi &la finestra di condivisione automaticamente al completamento della condivisione";
                    case Languages.Hungarian:
                        return "Megosz&tási ablak aut. bezárása a megosztás befejezésekor";
                    case Languages.Dutch:
                        return "Sluit delen van het scherm automati&sch na het delen";
                    case Languages.Swedish:
                        return "Stäng dela fönstret automatiskt när delning är komplett";
                    case Languages.Norwegian:
                        return "Lukk delingsv&indu automatisk når deling fullført";
                    case Languages.Vietnamese:
                        // Vietnamese and Korean append '(&L)' after the text, which reuses the 'l'
                        // marked in the English default.
                        return @"Tự động đóng cửa sổ chia sẻ khi hoàn tất (&L)";
                    case Languages.Korean:
                        return @"공유 완료 후 공유 창 자동 닫기(&L)";
                    default:
                        return "Close sharing w&indow automatica&lly on sharing complete";
                }
            }
        }

        /// <summary>
        /// Returns a hint naming the Ctrl+Up and Ctrl+Down key pair, with no '&amp;' and no format
        /// item. Some branches translate the arrow names and others keep 'Up' and 'Down'. 'Ctrl'
        /// stays unchanged in every branch.
        /// </summary>
        public static string ControlUpDown
        {
            get
            {
                switch (lang)
                {
                    // Brazilian and Arabic return exactly the default text. Italian and German
                    // have no case, so they reach the default too.
                    case Languages.French:
                        return "Ctrl+Up ou Ctrl+Down";
                    case Languages.Spanish:
                        return "Ctrl+Arriba o Ctrl+Abajo";
                    case Languages.ChineseTrad:
                        return "Ctrl+Up 或者 Ctrl+Down";
                    case Languages.Turkish:
                        return "Ctrl+Yukarı veya Ctrl+Aşağı";
                    case Languages.Georgian:
                        return "Ctrl+მაღლა ან Ctrl+დაბლა";
                    case Languages.Russian:
                        return "Ctrl+Up или Ctrl+Down";
                    case Languages.Brazilian:
                        return "Ctrl+Up or Ctrl+Down";
                    case Languages.Japanese:
                        // Unlike the other branches, which name only the two keys, the Japanese
                        // text adds a trailing phrase after the key pair.
                        return "Ctrl+Up もしくは Ctrl+Downで移動";
                    case Languages.Arabic:
                        return "Ctrl+Up or Ctrl+Down";
                    case Languages.Polish:
                        return "Ctrl+Up lub Ctrl+Down";
                    case Languages.Hungarian:
                        return "Ctrl+Fel vagy Ctrl+Le";
                    case Languages.Dutch:
                        return "Ctrl+Up of Ctrl+Down";
                    case Languages.Swedish:
                        return "Ctrl+Upp eller Ctrl+Ner";
                    case Languages.Norwegian:
                        return "Ctrl+Opp eller Ctrl+Ned";
                    case Languages.Vietnamese:
                        return "Ctrl+Mũi tên lên hoặc Ctrl+Mũi tên xuống";
                    case Languages.Korean:
                        return "Ctrl+위쪽 화살표 또는 Ctrl+아래쪽 화살표";
                    default:
                        return "Ctrl+Up or Ctrl+Down";
                }
            }
        }

        /// <summary>
        /// Returns a prompt label with an access key. The default ends in a colon and marks 'v'.
        /// The Korean '(&amp;V)' and the Vietnamese leading '&amp;V' keep that same letter, while
        /// other branches mark the first letter of their own word for "value".
        /// </summary>
        public static string PleaseProvideAValue
        {
            get
            {
                // Japanese, Italian and German have no case in this property and receive the
                // English prompt.
                switch (lang)
                {
                    case Languages.French:
                        return @"Veuillez saisir une &valeur :";
                    case Languages.Spanish:
                        return @"Por favor, indique un &valor:";
                    case Languages.ChineseTrad:
                        return "請提供一個數值:";
                    case Languages.Turkish:
                        return @"Lütfen bir &değer temin ediniz:";
                    case Languages.Georgian:
                        return "ჩაწერეთ მნიშვნელობა:";
                    case Languages.Russian:
                        return @"Пожалуйста, укажите &значение:";
                    case Languages.Brazilian:
                        return @"Por favor, insira um &valor:";
                    case Languages.Arabic:
                        return @"يرجى تقديم &قيمة:";
                    case Languages.Polish:
                        return @"Proszę podać &wartość";
                    case Languages.Hungarian:
                        return @"Kérlek, adj meg egy &értéket:";
                    case Languages.Dutch:
                        return @"Geef a.u.b. een & waarde:";
                    case Languages.Swedish:
                        return @"Ange ett &värde:";
                    case Languages.Norwegian:
                        return @"Vennligst angi en &verdi:";
                    // Case order has no effect. Each Languages value can match only one case
                    // label, because duplicate labels do not compile, so placing Korean before
                    // Vietnamese here is equivalent to the reverse.
                    case Languages.Korean:
                        return "값을 입력하세요(&V):";
                    case Languages.Vietnamese:
                        return @"&Vui lòng nhập giá trị:";   
                    // Default English prompt, with the 'v' access key described above.
                    default:
                        return "Please provide a &value:";
                }
            }
        }

        /// <summary>
        /// Returns a short caption with no '&amp;' and no format item. Dutch, Swedish and Norwegian
        /// return the same word as the default, so their cases give the same result the default
        /// would.
        /// </summary>
        public static string Input
        {
            get
            {
                // Japanese, Italian and German have no case in this property either.
                switch (lang)
                {
                    case Languages.French:
                        return "Entrée";
                    case Languages.Spanish:
                        return "Entrada";
                    case Languages.ChineseTrad:
                        return "輸入";
                    case Languages.Turkish:
                        return "Girdi";
                    case Languages.Georgian:
                        return "მიწოდება";
                    case Languages.Russian:
                        return "Вввод";
                    case Languages.Brazilian:
                        return "Entrada";
                    case Languages.Arabic:
                        return "الادخال";
                    case Languages.Polish:
                        return "Wejście";
                    case Languages.Hungarian:
                        return "Bemenet";
                    case Languages.Dutch:
                        return "Input";
                    case Languages.Swedish:
                        return "Input";
                    case Languages.Norwegian:
                        return "Input";
                    case Languages.Korean:
                        return "입력";
                    case Languages.Vietnamese:
                        return "Nhập liệu";
                    // Reached for Japanese, Italian and German as well as for any Languages value
                    // without a case above.
                    default:
                        return "Input";
                }
            }
        }
    }
}
