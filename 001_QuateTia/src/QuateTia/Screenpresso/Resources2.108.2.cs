/*
 * Supplies localized user-interface text for date-grouping labels, an empty search result, and the
 * scrolling-capture overlay. Each static property is an expression-bodied switch on the shared
 * lang value of the partial Resources2 class. Because the switch runs on every get, a change to
 * lang shows up on the next read, with no cache to clear or reload. Any Languages value without
 * its own arm falls through to the discard arm and gets the English text. The properties do not
 * depend on one another, and callers can read them in any order.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for items from the last 30 days. The number is written into each literal, so a
        /// different window needs every string edited, not a parameter. Portuguese and Brazilian
        /// are separate enum values that happen to share a translation here. The discard arm must
        /// stay last, because C# rejects arms after it as unreachable, and it is what gives English
        /// to any language added to the enum later.
        /// </summary>
        public static string Last30Days => lang switch
        {
            Languages.Spanish => "Últimos 30 días",
            Languages.Chinese => "过去 30 天",
            Languages.ChineseTrad => "過去 30 天",
            Languages.German => "Letzte 30 Tage",
            Languages.Turkish => "Son 30 gün",
            Languages.Georgian => "ბოლო 30 დღე",
            Languages.Russian => "Последние 30 дней",
            Languages.Portuguese => "Últimos 30 dias",
            Languages.Brazilian => "Últimos 30 dias",
            Languages.Japanese => "過去 30 日間",
            Languages.Arabic => "آخر 30 يومًا",
            Languages.Italian => "Ultimi 30 giorni",
            Languages.Ukrainian => "Останні 30 днів",
            Languages.Polish => "Ostatnie 30 dni",
            Languages.Danish => "Seneste 30 dage",
            Languages.Hungarian => "Utolsó 30 nap",
            Languages.Dutch => "Afgelopen 30 dagen",
            Languages.Swedish => "Senaste 30 dagarna",
            Languages.Czech => "Posledních 30 dní",
            Languages.Norwegian => "Siste 30 dager",
            Languages.Vietnamese => "30 ngày qua",
            Languages.Korean => "최근 30일",
            Languages.French => "30 derniers jours",
            _ => "Last 30 days",
        };

        /// <summary>
        /// Label for items past the most recent date groups, the partner of Last30Days. Chinese and
        /// ChineseTrad return the same characters here, but they still need separate arms, because
        /// leaving one out would send that language to the English fallback rather than to the
        /// other Chinese variant.
        /// </summary>
        public static string Older => lang switch
        {
            Languages.Spanish => "Más antiguos",
            Languages.Chinese => "更早",
            Languages.ChineseTrad => "更早",
            Languages.German => "Älter",
            Languages.Turkish => "Daha eski",
            Languages.Georgian => "უფრო ძველი",
            Languages.Russian => "Старше",
            Languages.Portuguese => "Mais antigos",
            Languages.Brazilian => "Mais antigos",
            Languages.Japanese => "それ以前",
            Languages.Arabic => "أقدم",
            Languages.Italian => "Meno recenti",
            Languages.Ukrainian => "Старіші",
            Languages.Polish => "Starsze",
            Languages.Danish => "Ældre",
            Languages.Hungarian => "Régebbi",
            Languages.Dutch => "Ouder",
            Languages.Swedish => "Äldre",
            Languages.Czech => "Starší",
            Languages.Norwegian => "Eldre",
            Languages.Vietnamese => "Cũ hơn",
            Languages.Korean => "이전",
            Languages.French => "Plus ancien",
            _ => "Older",
        };

        /// <summary>
        /// Text shown when a search finds nothing. The zero is a literal inside each string rather
        /// than a formatted count, so this property cannot report other totals. Word order changes
        /// by language: Russian and Ukrainian put the count after a label and a colon, and Korean
        /// puts the counter word after the noun. Any code that parses or rebuilds this text cannot
        /// assume the number comes first.
        /// </summary>
        public static string NoFindResults => lang switch
        {
            Languages.Spanish => "0 resultados",
            Languages.Chinese => "0 个结果",
            Languages.ChineseTrad => "0 個結果",
            Languages.German => "0 Ergebnisse",
            Languages.Turkish => "0 sonuç",
            Languages.Georgian => "0 შედეგი",
            Languages.Russian => "Результатов: 0",
            Languages.Portuguese => "0 resultados",
            Languages.Brazilian => "0 resultados",
            Languages.Japanese => "0 件",
            Languages.Arabic => "0 نتيجة",
            Languages.Italian => "0 risultati",
            Languages.Ukrainian => "Результатів: 0",
            Languages.Polish => "0 wyników",
            Languages.Danish => "0 resultater",
            Languages.Hungarian => "0 találat",
            Languages.Dutch => "0 resultaten",
            Languages.Swedish => "0 resultat",
            Languages.Czech => "0 výsledků",
            Languages.Norwegian => "0 resultater",
            Languages.Vietnamese => "0 kết quả",
            Languages.Korean => "결과 0개",
            Languages.French => "0 résultat",
            _ => "0 result",
        };

        /// <summary>
        /// One-line instructions for the scrolling-capture overlay, with three clauses joined by a
        /// middle dot. Key names follow each locale's keyboard labels, for example Intro in
        /// Spanish, Invio in Italian, Retur in Swedish, and Entrée and Échap in French. The text
        /// therefore cannot be built by substituting fixed key names. The arms here are listed in a
        /// different order from the earlier properties. Order makes no difference, because each
        /// pattern matches one distinct enum constant.
        /// </summary>
        public static string ScrollingCaptureHint => lang switch
        {
            Languages.ChineseTrad => "捲動以延伸 · 按 Enter 完成 · 按 Esc 取消",
            Languages.German => "Scrollen zum Erweitern · Eingabe zum Beenden · Esc zum Abbrechen",
            Languages.Turkish => "Genişletmek için kaydırın · Bitirmek için Enter · İptal için Esc",
            Languages.Georgian => "გადაახვიეთ გასაფართოებლად · Enter დასასრულებლად · Esc გასაუქმებლად",
            Languages.Russian => "Прокручивайте для расширения · Enter — завершить · Esc — отмена",
            Languages.Portuguese => "Desloque para expandir · Enter para terminar · Esc para cancelar",
            Languages.Brazilian => "Role para expandir · Enter para concluir · Esc para cancelar",
            Languages.Japanese => "スクロールで拡張 · Enter で完了 · Esc でキャンセル",
            Languages.Arabic => "مرّر للتوسيع · Enter للإنهاء · Esc للإلغاء",
            Languages.Italian => "Scorri per estendere · Invio per terminare · Esc per annullare",
            Languages.Ukrainian => "Прокручуйте для розширення · Enter — завершити · Esc — скасувати",
            Languages.Polish => "Przewijaj, aby rozszerzyć · Enter, aby zakończyć · Esc, aby anulować",
            Languages.Danish => "Rul for at udvide · Enter for at afslutte · Esc for at annullere",
            Languages.Hungarian => "Görgessen a bővítéshez · Enter a befejezéshez · Esc a megszakításhoz",
            Languages.Dutch => "Scroll om uit te breiden · Enter om te voltooien · Esc om te annuleren",
            Languages.Swedish => "Rulla för att utöka · Retur för att slutföra · Esc för att avbryta",
            Languages.Czech => "Posouváním rozšíříte · Enter pro dokončení · Esc pro zrušení",
            Languages.Norwegian => "Rull for å utvide · Enter for å fullføre · Esc for å avbryte",
            Languages.Vietnamese => "Cuộn để mở rộng · Enter để hoàn tất · Esc để hủy",
            Languages.Korean => "스크롤하여 확장 · Enter로 완료 · Esc로 취소",
            Languages.French => "Faites défiler pour étendre · Entrée pour terminer · Échap pour annuler",
            Languages.Spanish => "Desplácese para ampliar · Intro para terminar · Esc para cancelar",
            Languages.Chinese => "滚动以扩展 · 按 Enter 完成 · 按 Esc 取消",
            _ => "Scroll to extend · Enter to finish · Esc to cancel",
        };

        /// <summary>
        /// Message shown when the scrolling capture can no longer place new content against what it
        /// has already captured. It tells the user to scroll back over a captured part. The French
        /// text keeps a space before the colon, following French typography, so code that splits
        /// the message on ": " will not match French.
        /// </summary>
        public static string ScrollingCaptureLostTrack => lang switch
        {
            Languages.ChineseTrad => "位置遺失：請捲回已擷取的部分",
            Languages.German => "Position verloren: zu einem bereits erfassten Teil zurückscrollen",
            Languages.Turkish => "Konum kayboldu: yakalanmış bir bölüme geri kaydırın",
            Languages.Georgian => "პოზიცია დაიკარგა: დაბრუნდით უკვე გადაღებულ ნაწილზე",
            Languages.Russian => "Позиция потеряна: вернитесь к уже захваченной части",
            Languages.Portuguese => "Posição perdida: volte a uma parte já capturada",
            Languages.Brazilian => "Posição perdida: volte para uma parte já capturada",
            Languages.Japanese => "位置を見失いました：取り込み済みの部分までスクロールして戻ってください",
            Languages.Arabic => "فُقد الموضع: مرّر عائدًا إلى جزء تم التقاطه",
            Languages.Italian => "Posizione persa: torna a una parte già catturata",
            Languages.Ukrainian => "Позицію втрачено: поверніться до вже захопленої частини",
            Languages.Polish => "Utracono pozycję: przewiń z powrotem do przechwyconej części",
            Languages.Danish => "Position mistet: rul tilbage til en optaget del",
            Languages.Hungarian => "Elveszett a pozíció: görgessen vissza egy rögzített részhez",
            Languages.Dutch => "Positie kwijt: scroll terug naar een vastgelegd deel",
            Languages.Swedish => "Positionen förlorad: rulla tillbaka till en fångad del",
            Languages.Czech => "Pozice ztracena: posuňte se zpět na již zachycenou část",
            Languages.Norwegian => "Posisjon mistet: rull tilbake til en fanget del",
            Languages.Vietnamese => "Mất vị trí: hãy cuộn lại phần đã chụp",
            Languages.Korean => "위치를 잃음: 캡처된 부분으로 다시 스크롤하세요",
            Languages.French => "Position perdue : revenez sur une partie déjà capturée",
            Languages.Spanish => "Posición perdida: vuelva a una parte ya capturada",
            Languages.Chinese => "位置丢失：请滚回已捕获的部分",
            _ => "Lost track: scroll back over a captured part",
        };

        /// <summary>
        /// Notice shown when the scrolling capture cannot grow any further. The text names no
        /// actual limit, so changing the size cap elsewhere needs no change here. Georgian and
        /// Hungarian put the verb in a different position from English. Callers should show the
        /// whole string as it is, without adding text to it.
        /// </summary>
        public static string ScrollingCaptureMaxSizeReached => lang switch
        {
            Languages.ChineseTrad => "已達到最大尺寸",
            Languages.German => "Maximale Größe erreicht",
            Languages.Turkish => "Azami boyuta ulaşıldı",
            Languages.Georgian => "მიღწეულია მაქსიმალური ზომა",
            Languages.Russian => "Достигнут максимальный размер",
            Languages.Portuguese => "Tamanho máximo atingido",
            Languages.Brazilian => "Tamanho máximo atingido",
            Languages.Japanese => "最大サイズに達しました",
            Languages.Arabic => "تم بلوغ الحجم الأقصى",
            Languages.Italian => "Dimensione massima raggiunta",
            Languages.Ukrainian => "Досягнуто максимального розміру",
            Languages.Polish => "Osiągnięto maksymalny rozmiar",
            Languages.Danish => "Maksimal størrelse nået",
            Languages.Hungarian => "Elérte a maximális méretet",
            Languages.Dutch => "Maximale grootte bereikt",
            Languages.Swedish => "Maximal storlek uppnådd",
            Languages.Czech => "Dosažena maximální velikost",
            Languages.Norwegian => "Maksimal størrelse nådd",
            Languages.Vietnamese => "Đã đạt kích thước tối đa",
            Languages.Korean => "최대 크기에 도달함",
            Languages.French => "Taille maximale atteinte",
            Languages.Spanish => "Tamaño máximo alcanzado",
            Languages.Chinese => "已达到最大尺寸",
            _ => "Maximum size reached",
        };

        /// <summary>
        /// Caption for the control that finishes a scrolling capture. It uses a short form in each
        /// language, for example Fertig, Klar and Terminer. These matter if the control is sized to
        /// its text, since the longest translations, such as Concluir or დასრულება, are wider than
        /// the English Done.
        /// </summary>
        public static string ScrollingCaptureDone => lang switch
        {
            Languages.ChineseTrad => "完成",
            Languages.German => "Fertig",
            Languages.Turkish => "Bitti",
            Languages.Georgian => "დასრულება",
            Languages.Russian => "Готово",
            Languages.Portuguese => "Concluir",
            Languages.Brazilian => "Concluir",
            Languages.Japanese => "完了",
            Languages.Arabic => "تم",
            Languages.Italian => "Fine",
            Languages.Ukrainian => "Готово",
            Languages.Polish => "Gotowe",
            Languages.Danish => "Færdig",
            Languages.Hungarian => "Kész",
            Languages.Dutch => "Gereed",
            Languages.Swedish => "Klar",
            Languages.Czech => "Hotovo",
            Languages.Norwegian => "Ferdig",
            Languages.Vietnamese => "Xong",
            Languages.Korean => "완료",
            Languages.French => "Terminer",
            Languages.Spanish => "Terminar",
            Languages.Chinese => "完成",
            _ => "Done",
        };

        /// <summary>
        /// Caption for the control that throws away the capture in progress and starts again. It
        /// sits beside ScrollingCaptureDone. Both use the same set of language arms, so a language
        /// added to one without the other would show mixed languages on the same overlay.
        /// </summary>
        public static string ScrollingCaptureRestart => lang switch
        {
            Languages.ChineseTrad => "重新開始",
            Languages.German => "Neu beginnen",
            Languages.Turkish => "Yeniden başlat",
            Languages.Georgian => "თავიდან დაწყება",
            Languages.Russian => "Начать заново",
            Languages.Portuguese => "Recomeçar",
            Languages.Brazilian => "Recomeçar",
            Languages.Japanese => "やり直す",
            Languages.Arabic => "البدء من جديد",
            Languages.Italian => "Ricomincia",
            Languages.Ukrainian => "Почати знову",
            Languages.Polish => "Zacznij od nowa",
            Languages.Danish => "Start forfra",
            Languages.Hungarian => "Újrakezdés",
            Languages.Dutch => "Opnieuw beginnen",
            Languages.Swedish => "Börja om",
            Languages.Czech => "Začít znovu",
            Languages.Norwegian => "Start på nytt",
            Languages.Vietnamese => "Bắt đầu lại",
            Languages.Korean => "다시 시작",
            Languages.French => "Recommencer",
            Languages.Spanish => "Reiniciar",
            Languages.Chinese => "重新开始",
            _ => "Restart",
        };

        /// <summary>
        /// Name for the region the scrolling capture acts on. Portuguese and Brazilian differ here
        /// (deslocamento against rolagem), which shows why the two enum values are kept as separate
        /// arms even though other properties give them the same text.
        /// </summary>
        public static string ScrollingCaptureArea => lang switch
        {
            Languages.ChineseTrad => "捲動區域",
            Languages.German => "Scrollbereich",
            Languages.Turkish => "Kaydırma alanı",
            Languages.Georgian => "გადახვევის არე",
            Languages.Russian => "Прокручиваемая область",
            Languages.Portuguese => "Área de deslocamento",
            Languages.Brazilian => "Área de rolagem",
            Languages.Japanese => "スクロール領域",
            Languages.Arabic => "منطقة التمرير",
            Languages.Italian => "Area di scorrimento",
            Languages.Ukrainian => "Область прокручування",
            Languages.Polish => "Obszar przewijania",
            Languages.Danish => "Rulleområde",
            Languages.Hungarian => "Görgetési terület",
            Languages.Dutch => "Scrollgebied",
            Languages.Swedish => "Rullningsområde",
            Languages.Czech => "Oblast posouvání",
            Languages.Norwegian => "Rulleområde",
            Languages.Vietnamese => "Vùng cuộn",
            Languages.Korean => "스크롤 영역",
            Languages.French => "Zone de défilement",
            Languages.Spanish => "Zona de desplazamiento",
            Languages.Chinese => "滚动区域",
            _ => "Scrolling area",
        };
    }
}
