/*
 * Each read-only property here maps the current value of lang to one string literal through a
 * switch, so the text reflects lang at the moment of each read and nothing is cached or stored. A
 * Languages value with no case in a given switch leaves the switch and reaches the final return,
 * which repeats the English literal, so a getter never throws and never returns null. The
 * properties do not depend on each other and can be read in any order. Some texts carry a {0} slot
 * meant for string.Format, and many carry an ampersand before one letter, the Windows Forms marker
 * for an access key.
 */
using System.Windows;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Question text with one composite-format slot: string.Format(DoYouWantToContinueRunning0,
        /// "X") puts X where {0} stands. With French selected this gives "Voulez-vous continuer
        /// d'exécuter X ?". The slot is at the start or middle in Turkish, Georgian, Japanese and
        /// Korean and near the end elsewhere, so callers must format the string rather than append
        /// a name to it. A literal brace in a future translation would have to be doubled for
        /// string.Format to accept it.
        /// </summary>
        public static string DoYouWantToContinueRunning0
        {
            get {
                // Every case returns directly, so no break statements are needed and no case can
                // run into the next. Italian and German have no case in this switch, so they reach
                // the English return at the end.
                switch(lang)
                {
                    // The English case and the final return hold the same literal; English is
                    // reached both here and for any unlisted language, so an edit to one must be
                    // copied to the other or the two paths will show different text.
                    case Languages.English:
                        return "Do want to continue running {0}?";
                    case Languages.French:
                        return "Voulez-vous continuer d'exécuter {0} ?";
                    case Languages.Spanish:
                        return "¿Quieres seguir ejecutando {0}?";
                    case Languages.ChineseTrad:
                        return "您要繼續執行嗎 {0} ?";
                    case Languages.Turkish:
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
                }
                // Reached for every Languages value not listed above, and also for any integer
                // cast to Languages that names no member; in all such cases the English question
                // is returned.
                return "Do want to continue running {0}?";
            }
        }

        /// <summary>
        /// Text inviting the user to the browser extension. The browser name stays in Latin script
        /// in every translation, and no literal holds an ampersand, so this text defines no access
        /// key in any language.
        /// </summary>
        public static string DiscoverTheGoogleChromeExtension
        {
            get
            {
                // Unlike the previous getter, this switch has an Italian case; German still has
                // none and gets the English text from the final return.
                switch(lang)
                {
                    case Languages.English:
                        return "Discover the Google Chrome extension";
                    case Languages.French:
                        return "Découvrez l'extension Google Chrome";
                    case Languages.Spanish:
                        return "Descubra la extensión de Google Chrome";
                    case Languages.Italian:
                        return "Scopri l'estensione per Google Chrome";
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
                }
                // Fallback for German and any other value without a case; it repeats the English
                // literal above and must be kept in step with it.
                return "Discover the Google Chrome extension";
            }
        }

        /// <summary>
        /// Label for a link or button. The ampersand marks the letter that becomes its access key,
        /// so "Learn &amp;more" shows as Learn more with M as the key under the Windows Forms
        /// convention. The Traditional Chinese, Georgian and Japanese texts hold no ampersand and
        /// so give no key. An ampersand meant to be shown as itself would have to be written twice.
        /// </summary>
        public static string LearnMore
        {
            get
            {
                // German is the only member used elsewhere in this class that has no case here, so
                // it gets the English label.
                switch (lang)
                {
                    case Languages.English:
                        return "Learn &more";
                    case Languages.French:
                        return "En savoir &plus";
                    case Languages.Spanish:
                        return "Más infor&mación";
                    case Languages.Italian:
                        return "Per saperne di &più";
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
                        // The (&M) suffix gives the Korean label the same key M as the English
                        // one, even though the sentence itself has no Latin letter to mark.
                        return "자세히 알아보기(&M)";
                }
                // Fallback equal to the English case; both carry the ampersand, so an unlisted
                // language still gets M as its key.
                return "Learn &more";
            }
        }

        /// <summary>
        /// First half of the help on file-name placeholders, one token per line with its meaning on
        /// the right. Lines are joined by \r\n, and the gap between token and meaning is a run of
        /// spaces rather than a tab, so the columns line up only as far as the font of the showing
        /// control allows. The getter returns this text only; it does not expand any token.
        /// </summary>
        public static string CustomFileNameDoc1
        {
            get
            {
                // This switch has cases for German and Italian but none for Arabic, which gets the
                // English list from the final return.
                switch (lang)
                {
                    case Languages.English:
                        return "{tnum}               sequence number\r\n{date}               current date and time\r\n{workspace}     name of the current workspace\r\n{title}                 name of the captured window\r\n{user}                current user name\r\n{domain}           machine's domain name\r\n{hostname}       machine's name";
                    case Languages.French:
                        return "{tnum}               nombre incrémental\r\n{date}               date et heure actuelle\r\n{workspace}     nom de l'espace de travail\r\n{title}                 nom de la fenêtre capturée\r\n{user}                nom de l'utilisateur\r\n{domain}           nom de domaine de la machine\r\n{hostname}       nom de la machine";
                    case Languages.Spanish:
                        return "{tnum}               número de secuencia\r\n{date}               fecha y hora actuales\r\n{workspace}     nombre del espacio de trabajo actual\r\n{title}                 nombre de la ventana capturada\r\n{user}                nombre del usuario actual\r\n{domain}           nombre del dominio de la máquina\r\n{hostname}           nombre de la máquina";
                    case Languages.ChineseTrad:
                        return "{tnum}               增量數\r\n{date}               當前日期和時間\r\n{workspace}     工作區名稱\r\n{title}                 擷取窗口的名稱\r\n{user}                用戶名稱\r\n{domain}           域名\r\n{hostname}       名稱";
                    case Languages.German:
                        // The German literal uses narrower, even padding than most others; the
                        // spacing in each literal is independent and changing one leaves the
                        // others as they are.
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
                        return "{tnum}               volgnummer\r\n{date}               huidige datum en tijd\r\n{workspace}     naam van de huidige werkruimte\r\n{title}                 naam van het vastgelegde venster\r\n{user}                huidige gebruikersnaam\r\n{domain}           De domeinnaam van de machine\r\n{hostname}       machine's naam";
                    case Languages.Swedish:
                        return "{tnum}               sekvensnummer\r\n{date}               aktuellt datum och tid\r\n{workspace}     namnet på den aktuella arbetsytan\r\n{title}                namnet på det tagna fönstret\r\n{user}                nuvarande användarnamn\r\n{domain}           maskinens domännamn\r\n{hostname}       maskinens namn";
                    case Languages.Norwegian:
                        return "{tnum}                 sekvensnummer\r\n{date}                gjeldende dato og klokkeslett\r\n{workspace}    navn på gjeldende arbeidsområde\r\n{title}                   navnet på det fangede vinduet\r\n{user}                 gjeldende brukernavn\r\n{domain}           maskinens domenenavn\r\n{hostname}      maskinens navn";
                    case Languages.Vietnamese:
                        // The Vietnamese and Korean literals separate lines with \n alone while
                        // the others use \r\n, so any code that splits this text into lines has to
                        // accept both separators.
                        return "{tnum}          số thứ tự\n{date}          ngày giờ hiện tại\n{workspace}     tên không gian làm việc hiện tại\n{title}         tên cửa sổ được chụp\n{user}          tên người dùng hiện tại\n{domain}        tên miền của máy tính\n{hostname}      tên máy tính";
                    case Languages.Korean:
                        return "{tnum}          일련번호\n{date}          현재 날짜 및 시간\n{workspace}     현재 작업 공간 이름\n{title}         캡처한 창 이름\n{user}          현재 사용자 이름\n{domain}        컴퓨터 도메인 이름\n{hostname}      컴퓨터 이름";
                }
                // Fallback identical to the English case, separators and padding included.
                return "{tnum}               sequence number\r\n{date}               current date and time\r\n{workspace}     name of the current workspace\r\n{title}                 name of the captured window\r\n{user}                current user name\r\n{domain}           machine's domain name\r\n{hostname}       machine's name";
            }
        }

        /// <summary>
        /// Second half of the file-name help, listing date and time tokens and {custom}. The token
        /// names follow the .NET custom date and time format letters, where case matters: {MM} is
        /// the month and {mm} the minute, and {HH} is the hour on a 24-hour clock, as the German
        /// and Japanese texts spell out with 00-23. For a time of 14:05:09 the hour, minute and
        /// second tokens correspond to 14, 05 and 09.
        /// </summary>
        public static string CustomFileNameDoc2
        {
            get
            {
                // Arabic has no case here and receives the English list; every other member used
                // in this switch returns its own literal.
                switch (lang)
                {
                    case Languages.English:
                        return "{yyyy}          current year\r\n{MM}           current month\r\n{dd}             current day\r\n{HH}            current hour\r\n{mm}            current minute\r\n{ss}              current second\r\n{custom}      custom value";
                    case Languages.French:
                        return "{yyyy}          année actuelle\r\n{MM}           mois actuel\r\n{dd}             jour actuel\r\n{HH}            heure actuelle\r\n{mm}            minute actuelle\r\n{ss}              seconde actuelle\r\n{custom}      valeur personalisée";
                    case Languages.Spanish:
                        return "{yyyy}   año actual\r\n{MM}     mes actual\r\n{dd}     día actual\r\n{HH}     hora actual\r\n{mm}     minuto actual\r\n{ss}     segundo actual\r\n{custom} valor personalizado";
                    case Languages.ChineseTrad:
                        return "{yyyy}          今年\r\n{MM}           當月\r\n{dd}             當前日期\r\n{HH}            實際時間\r\n{mm}            當前分鐘\r\n{ss}              當前秒";
                    case Languages.German:
                        // The German text adds the value range after each token, for example 01-12
                        // for the month and 00-59 for the minute and second, which the other
                        // translations leave out.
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
                        // As in the first half of the help, the Vietnamese and Korean lines are
                        // joined by \n alone rather than \r\n.
                        return "{yyyy}          năm hiện tại\n{MM}            tháng hiện tại\n{dd}            ngày hiện tại\n{HH}            giờ hiện tại\n{mm}            phút hiện tại\n{ss}            giây hiện tại\n{custom}        giá trị tùy chỉnh";
                    case Languages.Korean:
                        return "{yyyy}          현재 연도\n{MM}            현재 월\n{dd}            현재 일\n{HH}            현재 시\n{mm}            현재 분\n{ss}            현재 초\n{custom}        사용자 지정 값";
                }
                // Fallback identical to the English case above; edits to either must be made to
                // both.
                return "{yyyy}          current year\r\n{MM}           current month\r\n{dd}             current day\r\n{HH}            current hour\r\n{mm}            current minute\r\n{ss}              current second\r\n{custom}      custom value";
            }
        }

        /// <summary>
        /// Wording for the option that closes the sharing window once sharing completes. The getter
        /// returns text only and holds none of the option's state, so reading it has no effect on
        /// the behaviour it describes.
        /// </summary>
        public static string CloseSharingWindowAutomatically
        {
            get
            {
                // Every member used elsewhere in this class except German has a case here; German
                // gets the English wording.
                switch (lang)
                {
                    case Languages.English:
                        return "Close sharing w&indow automatica&lly on sharing complete";
                    case Languages.French:
                        return "Fermer la fenêtre de publication automatiquement à la fin de &l'exécution";
                    case Languages.Spanish:
                        return "Cerrar la &ventana de compartición automáticamente al terminar de compartir";
                    case Languages.Italian:
                        return "Chiudi &la finestra di condivisione automaticamente al completamento della condivisione";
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
                        // The (&L) suffix gives the Vietnamese and Korean texts the key L even
                        // though no L appears in the sentence to be marked in place.
                        return "Tự động đóng cửa sổ chia sẻ khi hoàn tất (&L)";
                    case Languages.Korean:
                        return "공유 완료 후 공유 창 자동 닫기(&L)";
                }
                // Fallback equal to the English case, including both ampersands in the literal.
                return "Close sharing w&indow automatica&lly on sharing complete";
            }
        }

        /// <summary>
        /// Keyboard hint naming two key combinations. Some translations render the arrow names in
        /// their own language, such as Spanish Arriba and Abajo, while French, Russian, Dutch and
        /// others keep Up and Down and translate only the joining word. No literal holds an
        /// ampersand, so the hint defines no access key.
        /// </summary>
        public static string ControlUpDown
        {
            get
            {
                // Italian and German have no case here and receive the English hint from the final
                // return.
                switch (lang)
                {
                    case Languages.English:
                        return "Ctrl+Up or Ctrl+Down";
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
                        // The Japanese hint is the only one that adds a verb after the key names;
                        // it stays a single line like the others.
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
                }
                return "Ctrl+Up or Ctrl+Down";
            }
        }

        /// <summary>
        /// Prompt label, ending in a colon, for the box where a value is entered. Under the Windows
        /// Forms convention the marked letter lets Alt plus that letter move focus from the label
        /// to the next control in tab order.
        /// </summary>
        public static string PleaseProvideAValue
        {
            get
            {
                // Japanese, Italian and German have no case in this switch, so all three get the
                // English prompt.
                switch (lang)
                {
                    case Languages.English:
                        return "Please provide a &value:";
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
                    case Languages.Vietnamese:
                        return "&Vui lòng nhập giá trị:";
                    case Languages.Korean:
                        // The Korean prompt places (&V) before the colon, giving the same key V as
                        // the English text.
                        return "값을 입력하세요(&V):";
                }
                // Fallback equal to the English case; the ampersand before v is part of the
                // literal and so reaches every unlisted language.
                return "Please provide a &value:";
            }
        }

        /// <summary>
        /// Single word for an input, read as its own property with no link to the prompt above
        /// beyond sharing lang. It carries no ampersand and no placeholder, so it can be used as
        /// plain text.
        /// </summary>
        public static string Input
        {
            get
            {
                // Japanese, Italian and German have no case here; the Dutch, Swedish and Norwegian
                // cases return the same literal as English, so the word is identical for all six.
                switch (lang)
                {
                    case Languages.English:
                        return "Input";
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
                    case Languages.Vietnamese:
                        return "Nhập liệu";
                    case Languages.Korean:
                        return "입력";
                }
                // Fallback for every value without a case, identical to the English literal.
                return "Input";
            }
        }
    }
}
