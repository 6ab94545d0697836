/*
 * Returns interface text in the language held by lang. Every property here is a read-only static
 * getter that runs a switch over Languages values and returns a fixed string literal, with an
 * English literal on the default branch. No property caches its result, so each read checks lang
 * again, and a change to lang shows on the next read with no reset or reload call. All properties
 * list the same languages in the same order, and every case returns at once, so no case falls
 * through to another. No text is built at run time, and none takes a parameter or format argument.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for a time span, with the number 30 written into each of the twenty-four literals
        /// rather than computed, so showing a different span means editing every translation by
        /// hand; nothing in this getter ties the text to any actual date range.
        /// </summary>
        public static string Last30Days
        {
            get
            {
                // Any Languages value without a case of its own, whatever it is, gets the English
                // text on the default branch, so a missing translation shows English instead of
                // failing or returning null or an empty string.
                switch (lang)
                {
                    // Each case returns directly, so the order of the cases does not change the
                    // result, and C# rejects duplicate case labels, so one language can map to
                    // only one string.
                    case Languages.Spanish: return "Últimos 30 días";
                    case Languages.French: return "30 derniers jours";
                    case Languages.Chinese: return "过去 30 天";
                    case Languages.ChineseTrad: return "過去 30 天";
                    case Languages.German: return "Letzte 30 Tage";
                    case Languages.Vietnamese: return "30 ngày qua";
                    case Languages.Korean: return "최근 30일";

                    case Languages.Turkish: return "Son 30 gün";
                    case Languages.Georgian: return "ბოლო 30 დღე";
                    case Languages.Russian: return "Последние 30 дней";
                    // Portuguese and Brazilian are separate values with separate cases even where
                    // their text is identical, as it is here, so either one can be changed without
                    // touching the other.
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

                    // Reached for every lang value not listed above; this English text is also
                    // what any new language shows until it gets its own case.
                    default: return "Last 30 days";
                }
            }
        }
        /// <summary>
        /// Companion label to Last30Days; its text names no span, so it needs no edit if the span
        /// written into Last30Days changes.
        /// </summary>
        public static string Older
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Más antiguos";
                    case Languages.French: return "Plus ancien";
                    case Languages.Chinese: return "更早";
                    // Chinese and ChineseTrad return the same characters here but remain separate
                    // cases, so either can be reworded alone.
                    case Languages.ChineseTrad: return "更早";
                    case Languages.German: return "Älter";
                    case Languages.Vietnamese: return "Cũ hơn";
                    case Languages.Korean: return "이전";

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

                    default: return "Older";
                }
            }
        }
        /// <summary>
        /// The zero is part of every literal, so this text covers only the empty result; it is not
        /// a format string and takes no count, so a non-zero number cannot be shown through it.
        /// </summary>
        public static string NoFindResults
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "0 resultados";
                    case Languages.French: return "0 résultat";
                    case Languages.Chinese: return "0 个结果";
                    case Languages.ChineseTrad: return "0 個結果";
                    case Languages.German: return "0 Ergebnisse";
                    case Languages.Vietnamese: return "0 kết quả";
                    case Languages.Korean: return "결과 0개";

                    case Languages.Turkish: return "0 sonuç";
                    case Languages.Georgian: return "0 შედეგი";
                    // Russian and Ukrainian put the number after a colon instead of before the
                    // noun, and Korean puts it after the noun, so the position of the zero differs
                    // between languages and is fixed inside each literal.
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

                    default: return "0 result";
                }
            }
        }
        /// <summary>
        /// In Windows Forms text an ampersand before a letter marks that letter as the keyboard
        /// access key and is not drawn; each string here holds exactly one, and a literal ampersand
        /// would have to be written as a doubled ampersand.
        /// </summary>
        public static string RememberEditorWindowSizeAndPosition
        {
            get
            {
                switch (lang)
                {
                    // The access key letter differs by language: e in Spanish, E in German, the
                    // Cyrillic р in Russian and Ukrainian, s in Hungarian and r in Swedish and
                    // Norwegian, so rewording a translation can move the shortcut onto a key
                    // another control on the same window already uses.
                    case Languages.Spanish: return "Recordar el tamaño y la posición de la ventana del &editor";
                    case Languages.French: return "Mémoriser la taille et la position de la fenêtre de l'&éditeur";
                    // Chinese, Japanese and Korean texts append (&E) after the wording so the
                    // shortcut stays on the Latin E key, which has no letter of its own in these
                    // scripts; Vietnamese uses the same appended form.
                    case Languages.Chinese: return "记住编辑器窗口的大小和位置(&E)";
                    case Languages.ChineseTrad: return "記住編輯器視窗的大小和位置(&E)";
                    case Languages.German: return "Größe und Position des &Editorfensters merken";
                    case Languages.Vietnamese: return "Ghi nhớ kích thước và vị trí của cửa sổ trình chỉnh sửa (&E)";
                    case Languages.Korean: return "편집기 창 크기 및 위치 기억(&E)";

                    // Turkish and Georgian put the marker on the first word of the sentence, not
                    // on the word for editor, so their access key is the first letter of the text.
                    case Languages.Turkish: return "&Düzenleyici penceresinin boyutunu ve konumunu hatırla";
                    case Languages.Georgian: return "&რედაქტორის ფანჯრის ზომისა და მდებარეობის დამახსოვრება";
                    case Languages.Russian: return "Запоминать размер и положение окна &редактора";
                    case Languages.Portuguese: return "Memorizar o tamanho e a posição da janela do &editor";
                    case Languages.Brazilian: return "Lembrar o tamanho e a posição da janela do &editor";
                    case Languages.Japanese: return "エディター ウィンドウのサイズと位置を記憶する(&E)";
                    // The Arabic text places the marker inside an Arabic word, so its access key
                    // is an Arabic letter and needs a keyboard layout that produces it.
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

                    default: return "Remember the &editor window size and position";
                }
            }
        }
        /// <summary>
        /// Short caption with no access key marker and no punctuation; lengths vary widely between
        /// languages, so a control sized to fit the English text may clip or pad the others.
        /// </summary>
        public static string DragMe
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Arrástrame";
                    case Languages.French: return "Glissez-moi";
                    case Languages.Chinese: return "拖动我";
                    case Languages.ChineseTrad: return "拖曳我";
                    case Languages.German: return "Zieh mich";
                    case Languages.Vietnamese: return "Kéo tôi";
                    case Languages.Korean: return "끌어오기";

                    // Turkish, Polish, Czech, Japanese and Korean use a plain verb without the
                    // object, so not every caption keeps the first-person form of the English
                    // text.
                    case Languages.Turkish: return "Sürükle";
                    case Languages.Georgian: return "გადამათრიე";
                    case Languages.Russian: return "Перетащи";
                    case Languages.Portuguese: return "Arraste-me";
                    case Languages.Brazilian: return "Arraste-me";
                    case Languages.Japanese: return "ドラッグ";
                    case Languages.Arabic: return "اسحبني";
                    case Languages.Italian: return "Trascinami";
                    case Languages.Ukrainian: return "Перетягни";
                    case Languages.Polish: return "Przeciągnij";
                    case Languages.Danish: return "Træk mig";
                    case Languages.Hungarian: return "Húzz el";
                    case Languages.Dutch: return "Sleep mij";
                    case Languages.Swedish: return "Dra mig";
                    case Languages.Czech: return "Přetáhni";
                    case Languages.Norwegian: return "Dra meg";

                    default: return "Drag me";
                }
            }
        }
        /// <summary>
        /// Sentence-length text with no line breaks in any language; where it wraps, if at all,
        /// depends on the control that shows it, not on anything in these literals.
        /// </summary>
        public static string DragGripTooltip
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Arrastre la imagen editada para copiarla en otra aplicación o carpeta";
                    case Languages.French: return "Faites glisser l'image modifiée pour la copier dans une autre application ou un dossier";
                    case Languages.Chinese: return "拖动编辑后的图像，将其复制到其他应用程序或文件夹";
                    case Languages.ChineseTrad: return "拖曳編輯後的影像，將其複製到其他應用程式或資料夾";
                    case Languages.German: return "Bearbeitetes Bild ziehen, um es in eine andere Anwendung oder einen Ordner zu kopieren";
                    case Languages.Vietnamese: return "Kéo ảnh đã chỉnh sửa để sao chép vào ứng dụng hoặc thư mục khác";
                    case Languages.Korean: return "편집한 이미지를 끌어서 다른 애플리케이션이나 폴더에 복사";

                    case Languages.Turkish: return "Düzenlenen görüntüyü başka bir uygulamaya veya klasöre kopyalamak için sürükleyin";
                    case Languages.Georgian: return "გადაათრიეთ რედაქტირებული სურათი სხვა აპლიკაციაში ან საქაღალდეში დასაკოპირებლად";
                    // Russian and Ukrainian leave out the word for edited, so their tooltip speaks
                    // of the image in general; other languages keep it.
                    case Languages.Russian: return "Перетащите изображение, чтобы скопировать его в другое приложение или папку";
                    case Languages.Portuguese: return "Arraste a imagem editada para a copiar para outra aplicação ou pasta";
                    case Languages.Brazilian: return "Arraste a imagem editada para copiá-la para outro aplicativo ou pasta";
                    case Languages.Japanese: return "編集した画像をドラッグして、別のアプリケーションやフォルダーにコピー";
                    case Languages.Arabic: return "اسحب الصورة المعدلة لنسخها إلى تطبيق أو مجلد آخر";
                    case Languages.Italian: return "Trascina l'immagine modificata per copiarla in un'altra applicazione o cartella";
                    case Languages.Ukrainian: return "Перетягніть зображення, щоб скопіювати його в іншу програму або папку";
                    case Languages.Polish: return "Przeciągnij edytowany obraz, aby skopiować go do innej aplikacji lub folderu";
                    case Languages.Danish: return "Træk det redigerede billede for at kopiere det til et andet program eller en mappe";
                    case Languages.Hungarian: return "Húzza a szerkesztett képet egy másik alkalmazásba vagy mappába a másoláshoz";
                    case Languages.Dutch: return "Sleep de bewerkte afbeelding om deze naar een andere toepassing of map te kopiëren";
                    case Languages.Swedish: return "Dra den redigerade bilden för att kopiera den till ett annat program eller en mapp";
                    case Languages.Czech: return "Přetažením zkopírujete upravený obrázek do jiné aplikace nebo složky";
                    case Languages.Norwegian: return "Dra det redigerte bildet for å kopiere det til et annet program eller en mappe";

                    default: return "Drag the edited image to copy it into another application or folder";
                }
            }
        }
        /// <summary>
        /// Three instructions joined by a middle dot with a space on each side; the strings only
        /// name keys and bind none, so changing a key name here changes nothing about which key is
        /// handled.
        /// </summary>
        public static string ScrollingCaptureHint
        {
            get
            {
                switch (lang)
                {
                    // Spanish, French, German, Italian and Swedish give local names for the Enter
                    // key, and French also for Esc, while the other languages keep the Latin
                    // names, so a translation should keep whichever names it already uses.
                    case Languages.Spanish: return "Desplácese para ampliar · Intro para terminar · Esc para cancelar";
                    case Languages.French: return "Faites défiler pour étendre · Entrée pour terminer · Échap pour annuler";
                    case Languages.Chinese: return "滚动以扩展 · 按 Enter 完成 · 按 Esc 取消";
                    case Languages.ChineseTrad: return "捲動以延伸 · 按 Enter 完成 · 按 Esc 取消";
                    case Languages.German: return "Scrollen zum Erweitern · Eingabe zum Beenden · Esc zum Abbrechen";
                    case Languages.Vietnamese: return "Cuộn để mở rộng · Enter để hoàn tất · Esc để hủy";
                    case Languages.Korean: return "스크롤하여 확장 · Enter로 완료 · Esc로 취소";

                    case Languages.Turkish: return "Genişletmek için kaydırın · Bitirmek için Enter · İptal için Esc";
                    case Languages.Georgian: return "გადაახვიეთ გასაფართოებლად · Enter დასასრულებლად · Esc გასაუქმებლად";
                    case Languages.Russian: return "Прокручивайте для расширения · Enter — завершить · Esc — отмена";
                    case Languages.Portuguese: return "Desloque para expandir · Enter para terminar · Esc para cancelar";
                    case Languages.Brazilian: return "Role para expandir · Enter para concluir · Esc para cancelar";
                    case Languages.Japanese: return "スクロールで拡張 · Enter で完了 · Esc でキャンセル";
                    // The Arabic hint mixes right-to-left text with the Latin key names Enter and
                    // Esc, so the order in which the segments appear on screen comes from the
                    // Unicode bidirectional algorithm applied when drawing, not simply from their
                    // order in the literal.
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

                    default: return "Scroll to extend · Enter to finish · Esc to cancel";
                }
            }
        }
        /// <summary>
        /// Each text gives a short state, then a colon, then an instruction; the order and
        /// punctuation carry the meaning, so both halves should stay together when a translation is
        /// reworded.
        /// </summary>
        public static string ScrollingCaptureLostTrack
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Posición perdida: vuelva a una parte ya capturada";
                    // French typography puts a space before the colon, and the Chinese,
                    // ChineseTrad and Japanese texts use a full-width colon; these differences are
                    // part of the literals and should be kept.
                    case Languages.French: return "Position perdue : revenez sur une partie déjà capturée";
                    case Languages.Chinese: return "位置丢失：请滚回已捕获的部分";
                    case Languages.ChineseTrad: return "位置遺失：請捲回已擷取的部分";
                    case Languages.German: return "Position verloren: zu einem bereits erfassten Teil zurückscrollen";
                    case Languages.Vietnamese: return "Mất vị trí: hãy cuộn lại phần đã chụp";
                    case Languages.Korean: return "위치를 잃음: 캡처된 부분으로 다시 스크롤하세요";

                    case Languages.Turkish: return "Konum kayboldu: yakalanmış bir bölüme geri kaydırın";
                    case Languages.Georgian: return "პოზიცია დაიკარგა: დაბრუნდით უკვე გადაღებულ ნაწილზე";
                    case Languages.Russian: return "Позиция потеряна: вернитесь к уже захваченной части";
                    case Languages.Portuguese: return "Posição perdida: volte a uma parte já capturada";
                    case Languages.Brazilian: return "Posição perdida: volte para uma parte já capturada";
                    // The Japanese text is noticeably longer than the English, so a control that
                    // fits the English message on one line may need to wrap or widen for it.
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

                    default: return "Lost track: scroll back over a captured part";
                }
            }
        }
        /// <summary>
        /// Plain status text with no number in any language, so the size that was reached is not
        /// part of the message and would need to be shown separately.
        /// </summary>
        public static string ScrollingCaptureMaxSizeReached
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Tamaño máximo alcanzado";
                    case Languages.French: return "Taille maximale atteinte";
                    case Languages.Chinese: return "已达到最大尺寸";
                    case Languages.ChineseTrad: return "已達到最大尺寸";
                    case Languages.German: return "Maximale Größe erreicht";
                    case Languages.Vietnamese: return "Đã đạt kích thước tối đa";
                    case Languages.Korean: return "최대 크기에 도달함";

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

                    default: return "Maximum size reached";
                }
            }
        }
        /// <summary>
        /// Very short label; some languages use a verb, such as the Spanish and French infinitives
        /// or the Georgian noun for finishing, while others use a word meaning done or ready, so
        /// meaning and tone vary slightly between languages.
        /// </summary>
        public static string ScrollingCaptureDone
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Terminar";
                    case Languages.French: return "Terminer";
                    case Languages.Chinese: return "完成";
                    case Languages.ChineseTrad: return "完成";
                    case Languages.German: return "Fertig";
                    case Languages.Vietnamese: return "Xong";
                    case Languages.Korean: return "완료";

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

                    // Reached for any lang value without its own case, so languages not listed
                    // above show this English label.
                    default: return "Done";
                }
            }
        }
    }
}
