/*
 * Supplies user-interface text in the language held by Resources2.lang: each read-only static
 * property switches on that value and returns a literal translation, falling back to an English
 * string in its default branch. Nothing is cached or stored, so every read re-evaluates the
 * switch, and a change to Resources2.lang shows up on the next access without any other call. The
 * properties are independent of one another and need no call order; they are grouped into regions
 * for a ribbon, a settings window and an input window. Some strings are composite format
 * templates, some embed ampersand markers, and two are multi-line tables of file-name tokens.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        #region Ribbon

        /// <summary>
        /// Returns a composite format template with exactly one placeholder, {0}, in every branch,
        /// so a caller must supply one argument through string.Format or an equivalent; formatting
        /// it with no arguments raises FormatException. The placeholder moves with the grammar: it
        /// leads the sentence in Turkish, Japanese and Korean and sits mid-sentence elsewhere, so
        /// callers must not assume the inserted value lands at the end. Italian and German have no
        /// case here, so readers in those languages get the English default.
        /// </summary>
        public static string DoYouWantToContinueRunning0
        {
            get
            {
                // Each case returns directly, so no break statements are needed and exactly one
                // literal is returned per call; any Languages value without a case, including
                // values this switch never names, lands in default.
                switch (Resources2.lang)
                {
                    case Languages.French:
                        return "Voulez-vous continuer d'exécuter {0} ?";
                    case Languages.Spanish:
                        return "¿Quieres seguir ejecutando {0}?";
                    case Languages.ChineseTrad:
                        return "您要繼續執行嗎 {0} ?";
                    case Languages.Turkish:
                        // The apostrophe and suffix follow the placeholder directly; in composite
                        // formatting only braces are special, so the apostrophe stays as written
                        // next to the inserted value.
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
                        return "{0}을(를) 계속 실행하시겠습니까?";
                    default:
                        // English fallback, also reached for every language missing from the cases
                        // above; it carries the same single {0}, so one argument list works for
                        // every language.
                        return "Do want to continue running {0}?";
                }
            }
        }

        /// <summary>
        /// Plain label with no placeholder and no ampersand in any branch; the product name stays
        /// in Latin script in every translation, and the Arabic text places it before the Arabic
        /// words as written. German has no case and gets the English default.
        /// </summary>
        public static string DiscoverTheGoogleChromeExtension
        {
            get
            {
                switch (Resources2.lang)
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
                    case Languages.Italian:
                        return "Scopri l'estensione per Google Chrome";
                    case Languages.Polish:
                        return "Odkryj rozszerzenie Google Chrome";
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
        /// Returns link or button text whose translations mostly embed one ampersand before a
        /// letter, as the default does with 'Learn &amp;more'; ChineseTrad, Georgian and Japanese
        /// carry none. A consumer that treats &amp; as an access-key prefix hides the ampersand and
        /// uses the following character as the key; any other consumer shows the ampersand
        /// literally. The marked letter differs between languages, for example b in Russian and
        /// Hungarian and m in Vietnamese, so key assignments cannot be assumed to match across
        /// translations.
        /// </summary>
        public static string LearnMore
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.French:
                        return "En savoir &plus";
                    case Languages.Spanish:
                        return "Más infor&mación";
                    case Languages.ChineseTrad:
                        return "更多學習";
                    case Languages.Turkish:
                        return "daha fazla &bilgi";
                    case Languages.Georgian:
                        return "მეტის გაგება";
                    case Languages.Russian:
                        return "Узнать &больше";
                    case Languages.Brazilian:
                        return "Saiba &mais";
                    case Languages.Japanese:
                        return "もっと詳しく";
                    case Languages.Arabic:
                        return "تعلم &اكثر";
                    case Languages.Italian:
                        return "Per saperne di &più";
                    case Languages.Polish:
                        return "Dowiedz się &więcej";
                    case Languages.Hungarian:
                        return "Továb&bi információk";
                    case Languages.Dutch:
                        return "Leer &meer";
                    case Languages.Swedish:
                        return "Lär dig &mer";
                    case Languages.Norwegian:
                        return "Lær &mer";
                    case Languages.Vietnamese:
                        return "Tì&m hiểu thêm";
                    case Languages.Korean:
                        // Korean appends (&M) after the text instead of marking a letter inside a
                        // word, repeating the letter the English default marks in 'more'.
                        return "자세히 알아보기(&M)";
                    default:
                        return "Learn &more";
                }
            }
        }

        #endregion

        #region SettingsWindow

        /// <summary>
        /// Returns a seven-line table of brace tokens with a description for each, returned as
        /// plain text. Because tokens such as {tnum} are not numeric indexes, passing this string
        /// through string.Format would throw FormatException, so it must not be used as a format
        /// template. Column alignment relies on runs of spaces, which only line up in a fixed-width
        /// font, and the padding widths differ between translations.
        /// </summary>
        public static string CustomFileNameDoc1
        {
            get
            {
                // German has a case in this property, unlike the ribbon strings above, so German
                // readers get a translated table here; Arabic has no case and falls to the English
                // default.
                switch (Resources2.lang)
                {
                    case Languages.French:
                        return "{tnum}               nombre incrémental\r\n{date}               date et heure actuelle\r\n{workspace}     nom de l'espace de travail\r\n{title}                 nom de la fenêtre capturée\r\n{user}                nom de l'utilisateur\r\n{domain}           nom de domaine de la machine\r\n{hostname}       nom de la machine";
                    case Languages.Spanish:
                        // Unlike the English list, the Spanish table writes several token names in
                        // Spanish, such as {fecha}, {usuario} and {espacio de trabajo}, while
                        // keeping {tnum} and {hostname} unchanged; this getter only returns the
                        // text and does no token matching itself.
                        return "{tnum}               número de secuencia\r\n{fecha}              fecha y hora actuales\r\n{espacio de trabajo} nombre del espacio de trabajo actual\r\n{título}             nombre de la ventana capturada\r\n{usuario}            nombre del usuario actual\r\n{dominio}            nombre del dominio de la máquina\r\n{hostname}           nombre de la máquina";
                    case Languages.ChineseTrad:
                        return "{tnum}               增量數\r\n{date}               當前日期和時間\r\n{workspace}     工作區名稱\r\n{title}                 擷取窗口的名稱\r\n{user}                用戶名稱\r\n{domain}           域名\r\n{hostname}       名稱";
                    case Languages.German:
                        return "{tnum}        Laufende Nummer\r\n{date}        aktuelles Datum und Uhrzeit\r\n{workspace}   Name des aktuellen Arbeitsbereichs\r\n{title}       Name des erfassten Fensters\r\n{user}        aktueller Benutzername\r\n{domain}      Domain-Name des Rechners\r\n{hostname}    Rechername";
                    case Languages.Turkish:
                        return "{tnum}               sıra numarası\r\n{date}               geçerli tarih ve saat\r\n{workspace}     geçerli çalışma alanının adı\r\n{title}                 yakalanan pencerenin adı\r\n{user}                geçerli kulanıcı adı\r\n{domain}           makinenin alan adı\r\n{hostname}       makinenin adı";
                    case Languages.Georgian:
                        return "{tnum}                რიგითი ნომერი\r\n{date}               მიმდინარე თარიღი და დრო\r\n{workspace}     მიმდინარე სამუშაო სივრცის სახელი\r\n{title}                 გადაღებული ფანჯრის სახელი\r\n{user}                მიმდინარე მომხმარებლის სახელი\r\n{domain}           კომპიუტერის დომეინ სახელი\r\n{hostname}       კომპიუტერის სახელი";
                    case Languages.Russian:
                        return "{tnum}               порядковый номер\r\n{date}               текущая дата и время\r\n{workspace}     имя текущей рабочей области\r\n{title}                 название захваченного окна\r\n{user}                имя текущего пользователя\r\n{domain}           доменное имя машины\r\n{hostname}       имя машины";
                    case Languages.Brazilian:
                        return "{tnum}               número sequência\r\n{date}               data e hora atual\r\n{workspace}     nome do workspace atual\r\n{title}                 nome da janela capturada\r\n{user}                nome de usuario atual\r\n{domain}           nome de domínio da máquina\r\n{hostname}       nome da máquina";
                    case Languages.Japanese:
                        return "{tnum}        連番\r\n{date}       日付時刻の文字列\r\n{workspace}  ワークスペース名\r\n{title}      キャプチャしたウィンドウのタイトル\r\n{user}       ユーザ名\r\n{domain}     PCのドメイン\r\n{hostname}   PCの名前";
                    case Languages.Italian:
                        return "{tnum}               numero di sequenza\r\n{date}               data e ora corrente\r\n{workspace}     numero dello spazio di lavoro corrente\r\n{title}                 nome della finestra catturata\r\n{user}                nome dell'utente corrente\r\n{domain}           nome del dominio della macchina\r\n{hostname}       nome della macchina";
                    case Languages.Polish:
                        return "{tnum}               kolejność sekwencji\r\n{date}               dzisiejsza data i godzina\r\n{workspace}     nazwa obecnego obszaru roboczego\r\n{title}                 nazwa przechwyconego okna\r\n{user}                obecna nazwa użytkownika\r\n{domain}           nazwa maszyny w domenie\r\n{hostname}       nazwa maszyny";
                    case Languages.Hungarian:
                        return "{tnum}               sorszám\r\n{date}               aktuális dátum és idő\r\n{workspace}     aktuális munkaterület neve\r\n{title}                 a rögzített ablak neve\r\n{user}                aktuális felhasználónév\r\n{domain}           gép domainneve\r\n{hostname}       gép neve";
                    case Languages.Dutch:
                        // Dutch writes the domain token as {domein}, while its other six token
                        // names match the English list.
                        return "{tnum}               volgnummer\r\n{date}               huidige datum en tijd\r\n{workspace}     naam van de huidige werkruimte\r\n{title}                 naam van het vastgelegde venster\r\n{user}                huidige gebruikersnaam\r\n{domein}           De domeinnaam van de machine\r\n{hostname}       machine's naam";
                    case Languages.Swedish:
                        return "{tnum}               sekvensnummer\r\n{date}               aktuellt datum och tid\r\n{workspace}     namnet på den aktuella arbetsytan\r\n{title}                namnet på det tagna fönstret\r\n{user}                nuvarande användarnamn\r\n{domain}           maskinens domännamn\r\n{hostname}       maskinens namn";
                    case Languages.Norwegian:
                        return "{tnum}                 sekvensnummer\r\n{date}                gjeldende dato og klokkeslett\r\n{workspace}    navn på gjeldende arbeidsområde\r\n{title}                   navnet på det fangede vinduet\r\n{user}                 gjeldende brukernavn\r\n{domain}           maskinens domenenavn\r\n{hostname}      maskinens navn";
                    case Languages.Vietnamese:
                        // Vietnamese and Korean separate lines with a bare \n, whereas the other
                        // branches use \r\n; a consumer that splits on \r\n would get each of
                        // these two tables back as a single string.
                        return "{tnum}          số thứ tự\n{date}          ngày giờ hiện tại\n{workspace}     tên không gian làm việc hiện tại\n{title}         tên cửa sổ được chụp\n{user}          tên người dùng hiện tại\n{domain}        tên miền của máy tính\n{hostname}      tên máy tính";
                    case Languages.Korean:
                        return "{tnum}          일련번호\n{date}          현재 날짜 및 시간\n{workspace}     현재 작업 공간 이름\n{title}         캡처한 창 이름\n{user}          현재 사용자 이름\n{domain}        컴퓨터 도메인 이름\n{hostname}      컴퓨터 이름";
                    default:
                        // English fallback with seven entries in the order tnum, date, workspace,
                        // title, user, domain, hostname; splitting it on \r\n yields seven
                        // strings, the first being {tnum}, a run of spaces and 'sequence number'.
                        return "{tnum}               sequence number\r\n{date}               current date and time\r\n{workspace}     name of the current workspace\r\n{title}                 name of the captured window\r\n{user}                current user name\r\n{domain}           machine's domain name\r\n{hostname}       machine's name";
                }
            }
        }

        /// <summary>
        /// Second half of the token table, covering the date-part tokens {yyyy}, {MM}, {dd}, {HH},
        /// {mm}, {ss} and a {custom} entry; the same literal-only rule applies as for
        /// CustomFileNameDoc1, since string.Format rejects {yyyy}-style tokens. Letter case matters
        /// in the token names: in the English default {MM} is the month and {mm} the minute.
        /// </summary>
        public static string CustomFileNameDoc2
        {
            get
            {
                // The number of lines differs by branch: ChineseTrad, Russian, Japanese, Italian,
                // Hungarian and Dutch stop after {ss} with six lines and leave out {custom}, while
                // the remaining branches, including the default, list seven; Arabic has no case
                // and gets the seven-line default.
                switch (Resources2.lang)
                {
                    case Languages.French:
                        return "{yyyy}          année actuelle\r\n{MM}           mois actuel\r\n{dd}             jour actuel\r\n{HH}            heure actuelle\r\n{mm}            minute actuelle\r\n{ss}              seconde actuelle\r\n{custom}      valeur personalisée";
                    case Languages.Spanish:
                        return "{yyyy}   año actual\r\n{MM}     mes actual\r\n{dd}     día actual\r\n{HH}     hora actual\r\n{mm}     minuto actual\r\n{ss}     segundo actual\r\n{custom} valor personalizado";
                    case Languages.ChineseTrad:
                        return "{yyyy}          今年\r\n{MM}           當月\r\n{dd}             當前日期\r\n{HH}            實際時間\r\n{mm}            當前分鐘\r\n{ss}              當前秒";
                    case Languages.German:
                        // German adds value ranges in parentheses, for example (01-12) for the
                        // month and (00-23) for the hour, so its lines run wider than the English
                        // ones.
                        return "{yyyy}       aktuelles Jahr (4 Ziffern)\r\n{MM}         aktueller Monat (01-12)\r\n{dd}         aktueller Tag (00-31)\r\n{HH}         aktuelle Stunde (00-23)\r\n{mm}         aktuelle Minute (00-59)\r\n{ss}         aktuelle Sekunde (00-59)\r\n{custom}     benutzerdefinierter Wert";
                    case Languages.Turkish:
                        return "{yyyy}          geçerli yıl\r\n{MM}           geçerli ay\r\n{dd}             geçerli gün\r\n{HH}            geçerli saat\r\n{mm}            geçerli dakika\r\n{ss}              geçerli saniye\r\n{custom}      kullanıcı değeri";
                    case Languages.Georgian:
                        return "{yyyy}          მიმდინარე წელი\r\n{MM}           მიმდინარე თვე\r\n{dd}             მიმდინარე დღე\r\n{HH}            მიმდინარე საათი\r\n{mm}            მიმდინარე წუთი\r\n{ss}              მიმდინარე წამი\r\n{custom}      მორგებული მნიშვნელობა";
                    case Languages.Russian:
                        return "{yyyy}           текущий год\r\n{MM}            текущий месяц\r\n{dd}              текущий день\r\n{HH}             текущий час\r\n{mm}             текущая минута\r\n{ss}               текущая секунда";
                    case Languages.Brazilian:
                        return "{yyyy}          ano corrente\r\n{MM}           mês corrente\r\n{dd}             dia corrente\r\n{HH}            hora corrente\r\n{mm}            minuto corrente\r\n{ss}              segundo corrente\r\n{custom}      valor customizado";
                    case Languages.Japanese:
                        // Japanese uses one-character labels, adds ranges only for hours, minutes
                        // and seconds, and separates token and label with two spaces rather than
                        // aligned columns.
                        return "{yyyy}  年\r\n{MM}  月\r\n{dd}  日\r\n{HH}  時(00-23)\r\n{mm}  分(00-59)\r\n{ss}  秒(00-59)";
                    case Languages.Italian:
                        return "{yyyy}           anno corrente\r\n{MM}            mese corrente\r\n{dd}              giorno corrente\r\n{HH}             ora corrente\r\n{mm}             minuto corrente\r\n{ss}               secondo corrente";
                    case Languages.Polish:
                        return "{yyyy}          current year\r\n{MM}           obecny miesiąc\r\n{dd}             obecny dzień\r\n{HH}            obecna godzina\r\n{mm}            obecna minuta\r\n{ss}              obecna sekunda\r\n{custom}      niestandardowa wartość";
                    case Languages.Hungarian:
                        return "{yyyy}          aktuális év\r\n{MM}           aktuális hónap\r\n{dd}             aktuális nap\r\n{HH}            aktuális óra\r\n{mm}            aktuális perc\r\n{ss}              aktuális másodperc";
                    case Languages.Dutch:
                        return "{yyyy}          huidig jaar\r\n{MM}           huidige maand\r\n{dd}             huidige dag\r\n{HH}            huidig uur\r\n{mm}            huidige minuut\r\n{ss}              huidige seconde";
                    case Languages.Swedish:
                        return "{yyyy}          nuvarande år\r\n{MM}           nuvarande månad\r\n{dd}             nuvarande dag\r\n{HH}            nuvarande timme\r\n{mm}            nuvarande minut\r\n{ss}              nuvarande sekund\r\n{custom}      eget värde";
                    case Languages.Norwegian:
                        return "{yyyy}          nåværende år\r\n{MM}            nåværende måned\r\n{dd}              nåværende dag\r\n{HH}             nåværende time\r\n{mm}            nåværende minutt\r\n{ss}               nåværende sekund\r\n{custom}     egendefinert verdi";
                    case Languages.Vietnamese:
                        return "{yyyy}          năm hiện tại\n{MM}            tháng hiện tại\n{dd}            ngày hiện tại\n{HH}            giờ hiện tại\n{mm}            phút hiện tại\n{ss}            giây hiện tại\n{custom}        giá trị tùy chỉnh";
                    case Languages.Korean:
                        return "{yyyy}          현재 연도\n{MM}            현재 월\n{dd}            현재 일\n{HH}            현재 시\n{mm}            현재 분\n{ss}            현재 초\n{custom}        사용자 지정 값";
                    default:
                        // English fallback with seven lines separated by \r\n; Vietnamese and
                        // Korean again use a bare \n in this property.
                        return "{yyyy}          current year\r\n{MM}           current month\r\n{dd}             current day\r\n{HH}            current hour\r\n{mm}            current minute\r\n{ss}              current second\r\n{custom}      custom value";
                }
            }
        }

        /// <summary>
        /// Returns an option label whose ampersand count varies by branch: the default, Russian,
        /// Brazilian and Arabic contain two, ChineseTrad, Georgian, Japanese and Swedish none, and
        /// the others one, so a maintainer adding a language has no single pattern to copy.
        /// </summary>
        public static string CloseSharingWindowAutomatically
        {
            get
            {
                // German has no case here and falls to the English default.
                switch (Resources2.lang)
                {
                    case Languages.French:
                        return "Fermer la fenêtre de publication automatiquement à la fin de &l'exécution";
                    case Languages.Spanish:
                        return "Cerrar la &ventana de compartición automáticamente al terminar de compartir";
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
                        return "إغلاق ن&افذة المشاركة تلقائ&يا عند اكتمال المشاركة";
                    case Languages.Italian:
                        return "Chiudi &la finestra di condivisione automaticamente al completamento della condivisione";
                    case Languages.Polish:
                        return "Zamknij o&kno udostępniania automatycznie po zakończeniu udostępniania";
                    case Languages.Hungarian:
                        return "Megosz&tási ablak aut. bezárása a megosztás befejezésekor";
                    case Languages.Dutch:
                        return "Sluit delen van het scherm automati&sch na het delen";
                    case Languages.Swedish:
                        return "Stäng dela fönstret automatiskt när delning är komplett";
                    case Languages.Norwegian:
                        return "Lukk delingsv&indu automatisk når deling fullført";
                    case Languages.Vietnamese:
                        return "Tự động đóng cửa sổ chia sẻ khi hoàn tất (&L)";
                    case Languages.Korean:
                        return "공유 완료 후 공유 창 자동 닫기(&L)";
                    default:
                        return "Close sharing w&indow automatica&lly on sharing complete";
                }
            }
        }

        /// <summary>
        /// Returns a hint naming two key chords; the modifier stays as 'Ctrl' in every branch,
        /// while the arrow names are translated in some languages and left as Up and Down in
        /// others.
        /// </summary>
        public static string ControlUpDown
        {
            get
            {
                // Brazilian and Arabic return text identical to the default, and Italian and
                // German have no case, so all four read the same English string; removing the
                // Brazilian and Arabic cases would not change what they return.
                switch (Resources2.lang)
                {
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

        #endregion

        #region InputWindow

        /// <summary>
        /// Returns a prompt label that ends in a colon in most branches but not in Polish;
        /// ChineseTrad and Georgian have no ampersand, Vietnamese puts &amp; at the very start, and
        /// Korean appends (&amp;V) after the text.
        /// </summary>
        public static string PleaseProvideAValue
        {
            get
            {
                // Japanese, Italian and German have no case here, so readers in those languages
                // see the English default; the Korean case comes before Vietnamese, but case order
                // has no effect because each label matches exactly one enum value.
                switch (Resources2.lang)
                {
                    case Languages.French:
                        return "Veuillez saisir une &valeur :";
                    case Languages.Spanish:
                        return "Por favor, indique un &valor:";
                    case Languages.ChineseTrad:
                        return "請提供一個數值:";
                    case Languages.Turkish:
                        return "Lütfen bir &değer temin ediniz:";
                    case Languages.Georgian:
                        return "ჩაწერეთ მნიშვნელობა:";
                    case Languages.Russian:
                        return "Пожалуйста, укажите &значение:";
                    case Languages.Brazilian:
                        return "Por favor, insira um &valor:";
                    case Languages.Arabic:
                        return "يرجى تقديم &قيمة:";
                    case Languages.Polish:
                        return "Proszę podać &wartość";
                    case Languages.Hungarian:
                        return "Kérlek, adj meg egy &értéket:";
                    case Languages.Dutch:
                        return "Geef a.u.b. een & waarde:";
                    case Languages.Swedish:
                        return "Ange ett &värde:";
                    case Languages.Norwegian:
                        return "Vennligst angi en &verdi:";
                    case Languages.Korean:
                        return "값을 입력하세요(&V):";
                    case Languages.Vietnamese:
                        return "&Vui lòng nhập giá trị:";
                    default:
                        return "Please provide a &value:";
                }
            }
        }

        /// <summary>
        /// Returns a short caption with no ampersand and no placeholder in any branch.
        /// </summary>
        public static string Input
        {
            get
            {
                // Dutch, Swedish and Norwegian each return 'Input', the same literal as the
                // default, so dropping those cases would leave their output unchanged; Japanese,
                // Italian and German have no case and also receive 'Input'.
                switch (Resources2.lang)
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
                    default:
                        // Default for English and for every language without a case; since the
                        // getter has no side effects, reading it again, for instance each time a
                        // window is built, returns the text for whatever language is current at
                        // that moment.
                        return "Input";
                }
            }
        }

        #endregion
    }
}
