/*
 * Supplies localized interface text as read-only static properties of the partial Resources2
 * class: relative date groupings, an empty search result, an editor window option, and labels for
 * a scrolling capture. Every getter switches on the shared lang value each time it is read and
 * returns a string literal. Nothing is cached, so a change to lang shows on the next read with no
 * other call needed. All nine getters list the same 23 Languages cases and fall back to English
 * through default, which also catches any Languages value that has no case. No getter takes input,
 * and none can return null.
 */
using System.Resources;
using System.Runtime.CompilerServices;

namespace QuateTia.Screenpresso {
    public static partial class Resources2
    {
        /// <summary>
        /// Label for a 30-day period. Portuguese and Brazilian are separate cases even though they
        /// return the same text here, so either one can get its own wording by editing a single
        /// line without touching the other.
        /// </summary>
        public static string Last30Days {
            get {
                // The switch compares lang against constant enum members, so the order of the
                // cases has no effect on the result. The compiler rejects a repeated case label,
                // which keeps each language to one string per property. For example, with lang set
                // to German the getter returns "Letzte 30 Tage", and with a value that has no case
                // it reaches default.
                switch (lang) {
                    case Languages.Spanish: return "Últimos 30 días";
                    case Languages.Chinese: return "过去 30 天";
                    case Languages.ChineseTrad: return "過去 30 天";
                    case Languages.German: return "Letzte 30 Tage";
                    case Languages.Turkish: return "Son 30 gün";
                    case Languages.Georgian: return "ბოლო 30 დღე";
                    case Languages.Russian: return "Последние 30 дней";
                    case Languages.Portuguese: return "Últimos 30 dias";
                    case Languages.Brazilian: return "Últimos 30 dias";
                    case Languages.Japanese: return "過去 30 日間";
                    case Languages.Arabic: return "آخر 30 يومًا";
                    case Languages.Italian: return "Ultimi 30 giorni";
                    case Languages.Ukrainian: return "Останні 30 днів";
                    case Languages.Polish: return "Ostatnie 30 dni";
                    case Languages.Danish: return "Seneste 30 dage";
                    case Languages.Hungarian: return "Utolsó 30 nap";
                    case Languages.Dutch: return "Afgelopen 30 dagen";
                    case Languages.Swedish: return "Senaste 30 dagarna";
                    case Languages.Czech: return "Posledních 30 dní";
                    case Languages.Norwegian: return "Siste 30 dager";
                    case Languages.Vietnamese: return "30 ngày qua";
                    case Languages.Korean: return "최근 30일";
                    case Languages.French: return "30 derniers jours";
                    // Default is the English text. It covers every Languages value without its own
                    // case, so a language added to the enum but not given a case here shows
                    // English instead of failing.
                    default: return "Last 30 days";
                }
            }
        }

        /// <summary>
        /// Companion wording to Last30Days, with the same case list and order. Chinese and
        /// ChineseTrad return identical text but remain distinct cases, like Portuguese and
        /// Brazilian.
        /// </summary>
        public static string Older {
            get
            {
                switch (lang) {
                    case Languages.Spanish: return "Más antiguos";
                    case Languages.Chinese: return "更早";
                    case Languages.ChineseTrad: return "更早";
                    case Languages.German: return "Älter";
                    case Languages.Turkish: return "Daha eski";
                    case Languages.Georgian: return "უფრო ძველი";
                    case Languages.Russian: return "Старше";
                    case Languages.Portuguese: return "Mais antigos";
                    case Languages.Brazilian: return "Mais antigos";
                    case Languages.Japanese: return "それ以前";
                    case Languages.Arabic: return "أقدم";
                    case Languages.Italian: return "Meno recenti";
                    case Languages.Ukrainian: return "Старіші";
                    case Languages.Polish: return "Starsze";
                    case Languages.Danish: return "Ældre";
                    case Languages.Hungarian: return "Régebbi";
                    case Languages.Dutch: return "Ouder";
                    case Languages.Swedish: return "Äldre";
                    case Languages.Czech: return "Starší";
                    case Languages.Norwegian: return "Eldre";
                    case Languages.Vietnamese: return "Cũ hơn";
                    case Languages.Korean: return "이전";
                    case Languages.French: return "Plus ancien";
                    default: return "Older";
                }
            }
        }

        /// <summary>
        /// Text for a search with no matches. The zero is part of the literal, not a format
        /// placeholder, so this string cannot stand in for other counts and is shown as is. Word
        /// order varies: Russian and Ukrainian put the number after a colon and Korean puts it
        /// after the noun, so the phrase could not be built by joining a number to one shared word.
        /// </summary>
        public static string NoFindResults {
            get
            {
                switch (lang) {
                    case Languages.Spanish: return "0 resultados";
                    case Languages.Chinese: return "0 个结果";
                    case Languages.ChineseTrad: return "0 個結果";
                    case Languages.German: return "0 Ergebnisse";
                    case Languages.Turkish: return "0 sonuç";
                    case Languages.Georgian: return "0 შედეგი";
                    case Languages.Russian: return "Результатов: 0";
                    case Languages.Portuguese: return "0 resultados";
                    case Languages.Brazilian: return "0 resultados";
                    case Languages.Japanese: return "0 件";
                    case Languages.Arabic: return "0 نتيجة";
                    case Languages.Italian: return "0 risultati";
                    case Languages.Ukrainian: return "Результатів: 0";
                    case Languages.Polish: return "0 wyników";
                    case Languages.Danish: return "0 resultater";
                    case Languages.Hungarian: return "0 találat";
                    case Languages.Dutch: return "0 resultaten";
                    case Languages.Swedish: return "0 resultat";
                    case Languages.Czech: return "0 výsledků";
                    case Languages.Norwegian: return "0 resultater";
                    case Languages.Vietnamese: return "0 kết quả";
                    case Languages.Korean: return "결과 0개";
                    case Languages.French: return "0 résultat";
                    // The English default pairs zero with the singular "result", and French also
                    // uses the singular. Most other languages use a plural form, and all of them
                    // are fixed literals.
                    default: return "0 result";
                }
            }
        }

        /// <summary>
        /// Caption for an option to keep the editor window's size and position. Each value holds
        /// exactly one ampersand placed before a single character, the Windows convention for
        /// marking an access key. The marked letter therefore differs by language, and any edit to
        /// a translation must keep the ampersand directly in front of the intended character.
        /// </summary>
        public static string RememberEditorWindowSizeAndPosition {
            get
            {
                switch (lang) {
                    case Languages.Spanish: return "Recordar el tamaño y la posición de la ventana del &editor";
                    // Chinese, Traditional Chinese, Japanese and Korean do not mark a character
                    // inside the sentence. Instead they append "(&E)", so the English letter E is
                    // the one marked.
                    case Languages.Chinese: return "记住编辑器窗口的大小和位置(&E)";
                    case Languages.ChineseTrad: return "記住編輯器視窗的大小和位置(&E)";
                    case Languages.German: return "Größe und Position des &Editorfensters merken";
                    case Languages.Turkish: return "&Düzenleyici penceresinin boyutunu ve konumunu hatırla";
                    case Languages.Georgian: return "&რედაქტორის ფანჯრის ზომისა და მდებარეობის დამახსოვრება";
                    case Languages.Russian: return "Запоминать размер и положение окна &редактора";
                    case Languages.Portuguese: return "Memorizar o tamanho e a posição da janela do &editor";
                    case Languages.Brazilian: return "Lembrar o tamanho e a posição da janela do &editor";
                    case Languages.Japanese: return "エディター ウィンドウのサイズと位置を記憶する(&E)";
                    case Languages.Arabic: return "تذكر حجم وموضع نافذة &المحرر";
                    case Languages.Italian: return "Ricorda dimensione e posizione della finestra dell'&editor";
                    case Languages.Ukrainian: return "Запам'ятовувати розмір і положення вікна &редактора";
                    case Languages.Polish: return "Zapamiętaj rozmiar i położenie okna &edytora";
                    case Languages.Danish: return "Husk størrelse og placering af &editorvinduet";
                    case Languages.Hungarian: return "A &szerkesztőablak méretének és helyének megjegyzése";
                    case Languages.Dutch: return "Grootte en positie van het &editorvenster onthouden";
                    case Languages.Swedish: return "Kom ihåg storlek och position för &redigerarfönstret";
                    case Languages.Czech: return "Pamatovat si velikost a umístění okna &editoru";
                    case Languages.Norwegian: return "Husk størrelse og plassering av &redigeringsvinduet";
                    // Vietnamese also appends "(&E)" rather than marking a letter in its own
                    // words, even though its text is written in Latin letters.
                    case Languages.Vietnamese: return "Ghi nhớ kích thước và vị trí của cửa sổ trình chỉnh sửa (&E)";
                    case Languages.Korean: return "편집기 창 크기 및 위치 기억(&E)";
                    case Languages.French: return "Mémoriser la taille et la position de la fenêtre de l'&éditeur";
                    default: return "Remember the &editor window size and position";
                }
            }
        }

        /// <summary>
        /// On-screen hint for a scrolling capture, made of three instructions joined by a spaced
        /// middle dot. Key names are plain text that follows each language's usual keyboard labels,
        /// for example Intro in Spanish, Invio in Italian, Retur in Swedish, and Entrée and Échap
        /// in French. The getter only supplies the words and binds no keys.
        /// </summary>
        public static string ScrollingCaptureHint {
            get
            {
                // From this property on, the cases start with ChineseTrad and put Spanish and
                // Chinese last. This order differs from the first four properties, but with a
                // switch on enum constants it does not change which string is returned.
                switch (lang) {
                    case Languages.ChineseTrad: return "捲動以延伸 · 按 Enter 完成 · 按 Esc 取消";
                    case Languages.German: return "Scrollen zum Erweitern · Eingabe zum Beenden · Esc zum Abbrechen";
                    case Languages.Turkish: return "Genişletmek için kaydırın · Bitirmek için Enter · İptal için Esc";
                    case Languages.Georgian: return "გადაახვიეთ გასაფართოებლად · Enter დასასრულებლად · Esc გასაუქმებლად";
                    case Languages.Russian: return "Прокручивайте для расширения · Enter — завершить · Esc — отмена";
                    case Languages.Portuguese: return "Desloque para expandir · Enter para terminar · Esc para cancelar";
                    case Languages.Brazilian: return "Role para expandir · Enter para concluir · Esc para cancelar";
                    case Languages.Japanese: return "スクロールで拡張 · Enter で完了 · Esc でキャンセル";
                    case Languages.Arabic: return "مرّر للتوسيع · Enter للإنهاء · Esc للإلغاء";
                    case Languages.Italian: return "Scorri per estendere · Invio per terminare · Esc per annullare";
                    case Languages.Ukrainian: return "Прокручуйте для розширення · Enter — завершити · Esc — скасувати";
                    case Languages.Polish: return "Przewijaj, aby rozszerzyć · Enter, aby zakończyć · Esc, aby anulować";
                    case Languages.Danish: return "Rul for at udvide · Enter for at afslutte · Esc for at annullere";
                    case Languages.Hungarian: return "Görgessen a bővítéshez · Enter a befejezéshez · Esc a megszakításhoz";
                    case Languages.Dutch: return "Scroll om uit te breiden · Enter om te voltooien · Esc om te annuleren";
                    case Languages.Swedish: return "Rulla för att utöka · Retur för att slutföra · Esc för att avbryta";
                    case Languages.Czech: return "Posouváním rozšíříte · Enter pro dokončení · Esc pro zrušení";
                    case Languages.Norwegian: return "Rull for å utvide · Enter for å fullføre · Esc for å avbryte";
                    case Languages.Vietnamese: return "Cuộn để mở rộng · Enter để hoàn tất · Esc để hủy";
                    case Languages.Korean: return "스크롤하여 확장 · Enter로 완료 · Esc로 취소";
                    case Languages.French: return "Faites défiler pour étendre · Entrée pour terminer · Échap pour annuler";
                    case Languages.Spanish: return "Desplácese para ampliar · Intro para terminar · Esc para cancelar";
                    case Languages.Chinese: return "滚动以扩展 · 按 Enter 完成 · 按 Esc 取消";
                    // Default keeps the English form with Enter and Esc, and it also serves any
                    // language without a case.
                    default: return "Scroll to extend · Enter to finish · Esc to cancel";
                }
            }
        }

        /// <summary>
        /// Message telling the user that the position was lost and asking them to scroll back over
        /// a part already captured. It has the same 23 cases as the hint above.
        /// </summary>
        public static string ScrollingCaptureLostTrack {
            get
            {
                switch (lang) {
                    // The separator before the instruction is not the same everywhere. Chinese and
                    // Japanese use the full-width colon, and French puts a space before its colon,
                    // so code could not split these messages on one shared character.
                    case Languages.ChineseTrad: return "位置遺失：請捲回已擷取的部分";
                    case Languages.German: return "Position verloren: zu einem bereits erfassten Teil zurückscrollen";
                    case Languages.Turkish: return "Konum kayboldu: yakalanmış bir bölüme geri kaydırın";
                    case Languages.Georgian: return "პოზიცია დაიკარგა: დაბრუნდით უკვე გადაღებულ ნაწილზე";
                    case Languages.Russian: return "Позиция потеряна: вернитесь к уже захваченной части";
                    case Languages.Portuguese: return "Posição perdida: volte a uma parte já capturada";
                    case Languages.Brazilian: return "Posição perdida: volte para uma parte já capturada";
                    case Languages.Japanese: return "位置を見失いました：取り込み済みの部分までスクロールして戻ってください";
                    case Languages.Arabic: return "فُقد الموضع: مرّر عائدًا إلى جزء تم التقاطه";
                    case Languages.Italian: return "Posizione persa: torna a una parte già catturata";
                    case Languages.Ukrainian: return "Позицію втрачено: поверніться до вже захопленої частини";
                    case Languages.Polish: return "Utracono pozycję: przewiń z powrotem do przechwyconej części";
                    case Languages.Danish: return "Position mistet: rul tilbage til en optaget del";
                    case Languages.Hungarian: return "Elveszett a pozíció: görgessen vissza egy rögzített részhez";
                    case Languages.Dutch: return "Positie kwijt: scroll terug naar een vastgelegd deel";
                    case Languages.Swedish: return "Positionen förlorad: rulla tillbaka till en fångad del";
                    case Languages.Czech: return "Pozice ztracena: posuňte se zpět na již zachycenou část";
                    case Languages.Norwegian: return "Posisjon mistet: rull tilbake til en fanget del";
                    case Languages.Vietnamese: return "Mất vị trí: hãy cuộn lại phần đã chụp";
                    case Languages.Korean: return "위치를 잃음: 캡처된 부분으로 다시 스크롤하세요";
                    case Languages.French: return "Position perdue : revenez sur une partie déjà capturée";
                    case Languages.Spanish: return "Posición perdida: vuelva a una parte ya capturada";
                    case Languages.Chinese: return "位置丢失：请滚回已捕获的部分";
                    default: return "Lost track: scroll back over a captured part";
                }
            }
        }

        /// <summary>
        /// Notice that the maximum size has been reached. No number appears in any translation, so
        /// the text does not need to change if the limit applied elsewhere changes.
        /// </summary>
        public static string ScrollingCaptureMaxSizeReached {
            get
            {
                switch (lang) {
                    case Languages.ChineseTrad: return "已達到最大尺寸";
                    case Languages.German: return "Maximale Größe erreicht";
                    case Languages.Turkish: return "Azami boyuta ulaşıldı";
                    case Languages.Georgian: return "მიღწეულია მაქსიმალური ზომა";
                    case Languages.Russian: return "Достигнут максимальный размер";
                    case Languages.Portuguese: return "Tamanho máximo atingido";
                    case Languages.Brazilian: return "Tamanho máximo atingido";
                    case Languages.Japanese: return "最大サイズに達しました";
                    case Languages.Arabic: return "تم بلوغ الحجم الأقصى";
                    case Languages.Italian: return "Dimensione massima raggiunta";
                    case Languages.Ukrainian: return "Досягнуто максимального розміру";
                    case Languages.Polish: return "Osiągnięto maksymalny rozmiar";
                    case Languages.Danish: return "Maksimal størrelse nået";
                    case Languages.Hungarian: return "Elérte a maximális méretet";
                    case Languages.Dutch: return "Maximale grootte bereikt";
                    case Languages.Swedish: return "Maximal storlek uppnådd";
                    case Languages.Czech: return "Dosažena maximální velikost";
                    case Languages.Norwegian: return "Maksimal størrelse nådd";
                    case Languages.Vietnamese: return "Đã đạt kích thước tối đa";
                    case Languages.Korean: return "최대 크기에 도달함";
                    case Languages.French: return "Taille maximale atteinte";
                    case Languages.Spanish: return "Tamaño máximo alcanzado";
                    case Languages.Chinese: return "已达到最大尺寸";
                    default: return "Maximum size reached";
                }
            }
        }

        /// <summary>
        /// Short label for finishing. Portuguese and Brazilian both return "Concluir", and Russian
        /// and Ukrainian both return "Готово", yet each language keeps its own case. French and
        /// Spanish use infinitives where English uses "Done".
        /// </summary>
        public static string ScrollingCaptureDone {
            get
            {
                switch (lang) {
                    case Languages.ChineseTrad: return "完成";
                    case Languages.German: return "Fertig";
                    case Languages.Turkish: return "Bitti";
                    case Languages.Georgian: return "დასრულება";
                    case Languages.Russian: return "Готово";
                    case Languages.Portuguese: return "Concluir";
                    case Languages.Brazilian: return "Concluir";
                    case Languages.Japanese: return "完了";
                    case Languages.Arabic: return "تم";
                    case Languages.Italian: return "Fine";
                    case Languages.Ukrainian: return "Готово";
                    case Languages.Polish: return "Gotowe";
                    case Languages.Danish: return "Færdig";
                    case Languages.Hungarian: return "Kész";
                    case Languages.Dutch: return "Gereed";
                    case Languages.Swedish: return "Klar";
                    case Languages.Czech: return "Hotovo";
                    case Languages.Norwegian: return "Ferdig";
                    case Languages.Vietnamese: return "Xong";
                    case Languages.Korean: return "완료";
                    case Languages.French: return "Terminer";
                    case Languages.Spanish: return "Terminar";
                    case Languages.Chinese: return "完成";
                    default: return "Done";
                }
            }
        }

        /// <summary>
        /// Label for starting the scrolling capture over, with the same cases and English fallback
        /// as the other getters. A newly supported language needs a case here and in every sibling
        /// property, or each property it lacks falls back to English on its own.
        /// </summary>
        public static string ScrollingCaptureRestart {
            get
            {
                switch (lang) {
                    case Languages.ChineseTrad: return "重新開始";
                    case Languages.German: return "Neu beginnen";
                    case Languages.Turkish: return "Yeniden başlat";
                    case Languages.Georgian: return "თავიდან დაწყება";
                    case Languages.Russian: return "Начать заново";
                    case Languages.Portuguese: return "Recomeçar";
                    case Languages.Brazilian: return "Recomeçar";
                    case Languages.Japanese: return "やり直す";
                    case Languages.Arabic: return "البدء من جديد";
                    case Languages.Italian: return "Ricomincia";
                    case Languages.Ukrainian: return "Почати знову";
                    case Languages.Polish: return "Zacznij od nowa";
                    case Languages.Danish: return "Start forfra";
                    case Languages.Hungarian: return "Újrakezdés";
                    case Languages.Dutch: return "Opnieuw beginnen";
                    case Languages.Swedish: return "Börja om";
                    case Languages.Czech: return "Začít znovu";
                    case Languages.Norwegian: return "Start på nytt";
                    case Languages.Vietnamese: return "Bắt đầu lại";
                    case Languages.Korean: return "다시 시작";
                    case Languages.French: return "Recommencer";
                    case Languages.Spanish: return "Reiniciar";
                    case Languages.Chinese: return "重新开始";
                    default: return "Restart";
                }
            }
        }

        /// <summary>
        /// Name for the region being scrolled. Danish and Norwegian both return "Rulleområde" but
        /// keep separate cases. Portuguese uses "deslocamento" while Brazilian uses "rolagem", one
        /// of the places where the two Portuguese variants differ.
        /// </summary>
        public static string ScrollingCaptureArea {
            get
            {
                switch (lang) {
                    case Languages.ChineseTrad: return "捲動區域";
                    case Languages.German: return "Scrollbereich";
                    case Languages.Turkish: return "Kaydırma alanı";
                    case Languages.Georgian: return "გადახვევის არე";
                    case Languages.Russian: return "Прокручиваемая область";
                    case Languages.Portuguese: return "Área de deslocamento";
                    case Languages.Brazilian: return "Área de rolagem";
                    case Languages.Japanese: return "スクロール領域";
                    case Languages.Arabic: return "منطقة التمرير";
                    case Languages.Italian: return "Area di scorrimento";
                    case Languages.Ukrainian: return "Область прокручування";
                    case Languages.Polish: return "Obszar przewijania";
                    case Languages.Danish: return "Rulleområde";
                    case Languages.Hungarian: return "Görgetési terület";
                    case Languages.Dutch: return "Scrollgebied";
                    case Languages.Swedish: return "Rullningsområde";
                    case Languages.Czech: return "Oblast posouvání";
                    case Languages.Norwegian: return "Rulleområde";
                    case Languages.Vietnamese: return "Vùng cuộn";
                    case Languages.Korean: return "스크롤 영역";
                    case Languages.French: return "Zone de défilement";
                    case Languages.Spanish: return "Zona de desplazamiento";
                    case Languages.Chinese: return "滚动区域";
                    // English default, also returned for any Languages value listed in none of the
                    // cases above.
                    default: return "Scrolling area";
                }
            }
        }
    }
}
