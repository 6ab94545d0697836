/*
 * Supplies translated interface text for video recording options, the workspace sort and
 * date-filter controls and the search box, each as a static read-only property of the partial
 * Resources2 class. Every getter reads the class-wide lang value at the moment it is called and
 * switches on it. It returns a string literal for each listed Languages member, and English text
 * from the default branch for any other value. Nothing is cached, so after lang changes the very
 * next read returns the new language with no refresh step in between. Find alone builds its text
 * from another property, Search, instead of holding its own table.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for the mouse option of video recording. No case names English, so an English
        /// setting reaches the default branch. Brazilian and Italian return the same word as the
        /// default but are written out explicitly, so deleting those two cases would leave their
        /// output unchanged.
        /// </summary>
        public static string VideoMouse
        {
            get
            {
                // lang is read on every access rather than captured once, so a language switch at
                // run time affects the next call. The order of cases carries no meaning, because
                // each enum value can match only one case label.
                switch (lang)
                {
                    case Languages.Spanish:
                        // Each branch returns a literal, and C# interns literals, so repeated
                        // reads in the same language hand back the same string instance.
                        return "Ratón";
                    case Languages.Chinese:
                        return "鼠标";
                    // ChineseTrad has its own traditional-script word here rather than sharing the
                    // Chinese text, so the two cases are not interchangeable in this property.
                    case Languages.ChineseTrad:
                        return "滑鼠";
                    case Languages.German:
                        return "Maus";
                    case Languages.Turkish:
                        return "Fare";
                    case Languages.Georgian:
                        return "მაუსი";
                    case Languages.Russian:
                        return "Мышь";
                    case Languages.Portuguese:
                        return "Rato";
                    // Brazilian and Portuguese return different words here, so Brazilian cannot
                    // simply fall back to the Portuguese entry.
                    case Languages.Brazilian:
                        return "Mouse";
                    case Languages.Japanese:
                        return "マウス";
                    case Languages.Arabic:
                        return "الماوس";
                    case Languages.Italian:
                        return "Mouse";
                    case Languages.Ukrainian:
                        return "Миша";
                    case Languages.Polish:
                        return "Mysz";
                    case Languages.Danish:
                        return "Mus";
                    case Languages.Hungarian:
                        return "Egér";
                    case Languages.Dutch:
                        return "Muis";
                    case Languages.Swedish:
                        return "Mus";
                    case Languages.Czech:
                        return "Myš";
                    case Languages.Norwegian:
                        return "Mus";
                    case Languages.Vietnamese:
                        return "Chuột";
                    case Languages.Korean:
                        return "마우스";
                    case Languages.French:
                        return "Souris";
                    // Reached by English and by any Languages member without a case above; all of
                    // them get the English word.
                    default:
                        return "Mouse";
                }
            }
        }

        /// <summary>
        /// Caption that carries an access-key marker. Under the Windows menu convention, the
        /// character after the ampersand is the underlined letter that Alt activates. When editing
        /// a translation, keep exactly one single ampersand. Under the same convention, a doubled
        /// ampersand displays as a literal character and marks nothing.
        /// </summary>
        public static string VideoAddWatermark
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Añadir marca de &agua";
                    // Chinese, Japanese and Korean labels have no Latin letter to mark, so the key
                    // is appended in parentheses. It is T here, matching the T marked in the
                    // English default, so those languages share the English shortcut.
                    case Languages.Chinese:
                        return "添加水印(&T)";
                    case Languages.ChineseTrad:
                        return "新增浮水印(&T)";
                    case Languages.German:
                        return "&Wasserzeichen hinzufügen";
                    case Languages.Turkish:
                        return "&Filigran ekle";
                    case Languages.Georgian:
                        return "&ჭვირნიშნის დამატება";
                    case Languages.Russian:
                        return "Добавить &водяной знак";
                    case Languages.Portuguese:
                        return "&Adicionar marca de água";
                    // The apostrophe in d'água needs no escaping inside a double-quoted C#
                    // literal. This entry also differs from the Portuguese text just above it.
                    case Languages.Brazilian:
                        return "&Adicionar marca d'água";
                    case Languages.Japanese:
                        return "透かしを追加する(&T)";
                    // In the Arabic text the marker sits before an Arabic word, so the access key
                    // here is an Arabic letter rather than T.
                    case Languages.Arabic:
                        return "إضافة &علامة مائية";
                    case Languages.Italian:
                        return "Aggiungi &filigrana";
                    case Languages.Ukrainian:
                        return "Додати &водяний знак";
                    case Languages.Polish:
                        return "Dodaj &znak wodny";
                    case Languages.Danish:
                        return "Tilføj &vandmærke";
                    case Languages.Hungarian:
                        return "&Vízjel hozzáadása";
                    case Languages.Dutch:
                        return "&Watermerk toevoegen";
                    case Languages.Swedish:
                        return "Lägg till &vattenstämpel";
                    case Languages.Czech:
                        return "Přidat &vodoznak";
                    case Languages.Norwegian:
                        return "Legg til &vannmerke";
                    case Languages.Vietnamese:
                        return "&Thêm hình mờ";
                    case Languages.Korean:
                        return "워터마크 추가(&T)";
                    // French marks the l inside filigrane, so in French the access key differs
                    // from the English T.
                    case Languages.French:
                        return "Ajouter un fi&ligrane";
                    // English fallback: the marker sits before the t of watermark, which makes T
                    // the key that the parenthesised Asian entries reuse.
                    default:
                        return "Add wa&termark";
                }
            }
        }

        /// <summary>
        /// Caption for previewing the recorded video, with an access key as in VideoAddWatermark.
        /// The English default and the Chinese, Japanese and Korean entries all use V. Entries such
        /// as Danish, Swedish, Czech and Russian mark another letter, so the key differs by
        /// language.
        /// </summary>
        public static string VideoShowPreview
        {
            get
            {
                // Same lookup pattern as the other getters. A language missing from this switch
                // would get "Preview the &video", including its V key.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Vista previa del &vídeo";
                    case Languages.Chinese:
                        return "预览视频(&V)";
                    case Languages.ChineseTrad:
                        return "預覽影片(&V)";
                    case Languages.German:
                        return "&Video in der Vorschau anzeigen";
                    case Languages.Turkish:
                        return "&Videoyu önizle";
                    case Languages.Georgian:
                        return "&ვიდეოს გადახედვა";
                    case Languages.Russian:
                        return "Предварительный &просмотр видео";
                    case Languages.Portuguese:
                        return "Pré-visualizar o &vídeo";
                    case Languages.Brazilian:
                        return "Visualizar o &vídeo";
                    case Languages.Japanese:
                        return "ビデオをプレビューする(&V)";
                    case Languages.Arabic:
                        return "معاينة &الفيديو";
                    case Languages.Italian:
                        return "Anteprima del &video";
                    case Languages.Ukrainian:
                        return "&Попередній перегляд відео";
                    case Languages.Polish:
                        return "Podgląd &wideo";
                    case Languages.Danish:
                        return "Vis &eksempel på videoen";
                    case Languages.Hungarian:
                        return "Videó &előnézete";
                    case Languages.Dutch:
                        return "Voorbeeld van de &video";
                    case Languages.Swedish:
                        return "&Förhandsgranska videon";
                    case Languages.Czech:
                        return "&Náhled videa";
                    case Languages.Norwegian:
                        return "&Forhåndsvis videoen";
                    case Languages.Vietnamese:
                        return "Xem trước &video";
                    case Languages.Korean:
                        return "동영상 미리 보기(&V)";
                    case Languages.French:
                        return "Prévisualiser la &vidéo";
                    // Default English text; the marker before video gives V, which the
                    // parenthesised Asian entries repeat.
                    default:
                        return "Preview the &video";
                }
            }
        }

        /// <summary>
        /// Heading for the sort choices that the four WorkspaceSort properties below supply. It
        /// contains no ampersand, so this text defines no access key.
        /// </summary>
        public static string WorkspaceSort
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Ordenar por";
                    // Chinese and ChineseTrad return the identical literal here, yet they remain
                    // separate cases, so each can be changed without affecting the other.
                    case Languages.Chinese:
                        return "排序方式";
                    case Languages.ChineseTrad:
                        return "排序方式";
                    case Languages.German:
                        return "Sortieren nach";
                    case Languages.Turkish:
                        return "Sıralama ölçütü";
                    case Languages.Georgian:
                        return "დალაგება";
                    case Languages.Russian:
                        return "Сортировка";
                    case Languages.Portuguese:
                        return "Ordenar por";
                    // Brazilian uses a different verb from Portuguese for this heading, unlike the
                    // date sort labels, where the two entries match.
                    case Languages.Brazilian:
                        return "Classificar por";
                    case Languages.Japanese:
                        return "並べ替え";
                    case Languages.Arabic:
                        return "فرز حسب";
                    case Languages.Italian:
                        return "Ordina per";
                    case Languages.Ukrainian:
                        return "Сортування";
                    case Languages.Polish:
                        return "Sortuj według";
                    case Languages.Danish:
                        return "Sortér efter";
                    case Languages.Hungarian:
                        return "Rendezés";
                    case Languages.Dutch:
                        return "Sorteren op";
                    case Languages.Swedish:
                        return "Sortera efter";
                    case Languages.Czech:
                        return "Seřadit podle";
                    case Languages.Norwegian:
                        return "Sorter etter";
                    case Languages.Vietnamese:
                        return "Sắp xếp theo";
                    case Languages.Korean:
                        return "정렬 기준";
                    case Languages.French:
                        return "Trier par";
                    // English fallback, also used for any language without its own case.
                    default:
                        return "Sort by";
                }
            }
        }

        /// <summary>
        /// Label for the oldest-first date order. These properties only return text and nothing
        /// here sorts, so a label stays accurate only while the code that applies the order matches
        /// it.
        /// </summary>
        public static string WorkspaceSortDateAscending
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Fecha (más antiguos primero)";
                    case Languages.Chinese:
                        return "日期 (最早的在前)";
                    case Languages.ChineseTrad:
                        return "日期 (最舊的在前)";
                    case Languages.German:
                        return "Datum (älteste zuerst)";
                    case Languages.Turkish:
                        return "Tarih (en eski önce)";
                    case Languages.Georgian:
                        return "თარიღი (ჯერ უძველესი)";
                    case Languages.Russian:
                        return "Дата (сначала старые)";
                    // Portuguese and Brazilian return the same literal in this property and in its
                    // descending partner.
                    case Languages.Portuguese:
                        return "Data (mais antigos primeiro)";
                    case Languages.Brazilian:
                        return "Data (mais antigos primeiro)";
                    case Languages.Japanese:
                        return "日付 (古い順)";
                    case Languages.Arabic:
                        return "التاريخ (الأقدم أولاً)";
                    case Languages.Italian:
                        return "Data (prima i meno recenti)";
                    case Languages.Ukrainian:
                        return "Дата (спочатку старіші)";
                    case Languages.Polish:
                        return "Data (od najstarszych)";
                    case Languages.Danish:
                        return "Dato (ældste først)";
                    case Languages.Hungarian:
                        return "Dátum (legrégebbi elöl)";
                    case Languages.Dutch:
                        return "Datum (oudste eerst)";
                    case Languages.Swedish:
                        return "Datum (äldsta först)";
                    case Languages.Czech:
                        return "Datum (od nejstarších)";
                    case Languages.Norwegian:
                        return "Dato (eldste først)";
                    case Languages.Vietnamese:
                        return "Ngày (cũ nhất trước)";
                    case Languages.Korean:
                        return "날짜(오래된 항목부터)";
                    case Languages.French:
                        return "Date (les plus anciens d'abord)";
                    // English fallback; it pairs with "Date (newest first)" in
                    // WorkspaceSortDateDescending.
                    default:
                        return "Date (oldest first)";
                }
            }
        }

        /// <summary>
        /// Newest-first counterpart of WorkspaceSortDateAscending. Each language phrases the pair
        /// symmetrically, for example Polish "od najstarszych" against "od najnowszych". An edit to
        /// one entry usually needs the matching edit in its partner.
        /// </summary>
        public static string WorkspaceSortDateDescending
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Fecha (más recientes primero)";
                    case Languages.Chinese:
                        return "日期 (最新的在前)";
                    // As in WorkspaceSort, Chinese and ChineseTrad share one literal here, while
                    // their ascending entries differ in one character.
                    case Languages.ChineseTrad:
                        return "日期 (最新的在前)";
                    case Languages.German:
                        return "Datum (neueste zuerst)";
                    case Languages.Turkish:
                        return "Tarih (en yeni önce)";
                    case Languages.Georgian:
                        return "თარიღი (ჯერ უახლესი)";
                    case Languages.Russian:
                        return "Дата (сначала новые)";
                    case Languages.Portuguese:
                        return "Data (mais recentes primeiro)";
                    case Languages.Brazilian:
                        return "Data (mais recentes primeiro)";
                    case Languages.Japanese:
                        return "日付 (新しい順)";
                    case Languages.Arabic:
                        return "التاريخ (الأحدث أولاً)";
                    case Languages.Italian:
                        return "Data (prima i più recenti)";
                    case Languages.Ukrainian:
                        return "Дата (спочатку новіші)";
                    case Languages.Polish:
                        return "Data (od najnowszych)";
                    case Languages.Danish:
                        return "Dato (nyeste først)";
                    case Languages.Hungarian:
                        return "Dátum (legújabb elöl)";
                    case Languages.Dutch:
                        return "Datum (nieuwste eerst)";
                    case Languages.Swedish:
                        return "Datum (nyaste först)";
                    case Languages.Czech:
                        return "Datum (od nejnovějších)";
                    case Languages.Norwegian:
                        return "Dato (nyeste først)";
                    case Languages.Vietnamese:
                        return "Ngày (mới nhất trước)";
                    case Languages.Korean:
                        return "날짜(최신 항목부터)";
                    case Languages.French:
                        return "Date (les plus récents d'abord)";
                    // English fallback for the newest-first order.
                    default:
                        return "Date (newest first)";
                }
            }
        }

        /// <summary>
        /// A-to-Z name sort label. The end letters follow each language's alphabet, not always the
        /// Latin one. Russian and Ukrainian run from А to Я, Danish and Norwegian end at Å, Swedish
        /// ends at Ö, and Arabic runs from أ to ي. Georgian, Japanese and the Chinese entries keep
        /// Latin A and Z.
        /// </summary>
        public static string WorkspaceSortNameAscending
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Nombre (de la A a la Z)";
                    case Languages.Chinese:
                        return "名称 (A 到 Z)";
                    case Languages.ChineseTrad:
                        return "名稱 (A 到 Z)";
                    case Languages.German:
                        return "Name (A bis Z)";
                    case Languages.Turkish:
                        return "Ad (A'dan Z'ye)";
                    case Languages.Georgian:
                        return "სახელი (A-დან Z-მდე)";
                    case Languages.Russian:
                        return "Имя (от А до Я)";
                    case Languages.Portuguese:
                        return "Nome (A a Z)";
                    case Languages.Brazilian:
                        return "Nome (A a Z)";
                    case Languages.Japanese:
                        return "名前 (A から Z)";
                    case Languages.Arabic:
                        return "الاسم (من أ إلى ي)";
                    case Languages.Italian:
                        return "Nome (dalla A alla Z)";
                    case Languages.Ukrainian:
                        return "Ім'я (від А до Я)";
                    case Languages.Polish:
                        return "Nazwa (od A do Z)";
                    case Languages.Danish:
                        return "Navn (A til Å)";
                    // The Hungarian range uses an en dash rather than a hyphen. It is a distinct
                    // character, so retyping it changes the displayed text.
                    case Languages.Hungarian:
                        return "Név (A–Z)";
                    case Languages.Dutch:
                        return "Naam (A tot Z)";
                    case Languages.Swedish:
                        return "Namn (A till Ö)";
                    case Languages.Czech:
                        return "Název (A až Z)";
                    case Languages.Norwegian:
                        return "Navn (A til Å)";
                    case Languages.Vietnamese:
                        return "Tên (A đến Z)";
                    // Korean writes the range with a tilde and no spaces, unlike most other
                    // entries, which spell out a word for to.
                    case Languages.Korean:
                        return "이름(A~Z)";
                    case Languages.French:
                        return "Nom (A à Z)";
                    // English fallback for ascending name order.
                    default:
                        return "Name (A to Z)";
                }
            }
        }

        /// <summary>
        /// Reverse of WorkspaceSortNameAscending with the same end letters swapped, for example
        /// Swedish Ö till A and Russian Я до А. Keep both properties aligned when an alphabet's end
        /// letter is changed.
        /// </summary>
        public static string WorkspaceSortNameDescending
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Nombre (de la Z a la A)";
                    case Languages.Chinese:
                        return "名称 (Z 到 A)";
                    case Languages.ChineseTrad:
                        return "名稱 (Z 到 A)";
                    case Languages.German:
                        return "Name (Z bis A)";
                    case Languages.Turkish:
                        return "Ad (Z'den A'ya)";
                    case Languages.Georgian:
                        return "სახელი (Z-დან A-მდე)";
                    case Languages.Russian:
                        return "Имя (от Я до А)";
                    case Languages.Portuguese:
                        return "Nome (Z a A)";
                    case Languages.Brazilian:
                        return "Nome (Z a A)";
                    case Languages.Japanese:
                        return "名前 (Z から A)";
                    case Languages.Arabic:
                        return "الاسم (من ي إلى أ)";
                    case Languages.Italian:
                        return "Nome (dalla Z alla A)";
                    case Languages.Ukrainian:
                        return "Ім'я (від Я до А)";
                    case Languages.Polish:
                        return "Nazwa (od Z do A)";
                    case Languages.Danish:
                        return "Navn (Å til A)";
                    case Languages.Hungarian:
                        return "Név (Z–A)";
                    case Languages.Dutch:
                        return "Naam (Z tot A)";
                    case Languages.Swedish:
                        return "Namn (Ö till A)";
                    case Languages.Czech:
                        return "Název (Z až A)";
                    case Languages.Norwegian:
                        return "Navn (Å til A)";
                    case Languages.Vietnamese:
                        return "Tên (Z đến A)";
                    case Languages.Korean:
                        return "이름(Z~A)";
                    case Languages.French:
                        return "Nom (Z à A)";
                    // English fallback for descending name order.
                    default:
                        return "Name (Z to A)";
                }
            }
        }

        /// <summary>
        /// Reuses the Search translation instead of keeping its own table. The string != operator
        /// compares ordinally and case-sensitively, so only an exact "Search" result is replaced by
        /// "Find". Other text passes through unchanged: a result such as "Buscar" is returned as
        /// "Buscar". A null from Search would also pass through, since null differs from "Search".
        /// Search is evaluated twice, once in the test and once in the return.
        /// </summary>
        public static string Find => Search != "Search" ? Search : "Find";

        /// <summary>
        /// Label for the documents list of the workspace. Unlike the other properties here, it has
        /// no French case, so French receives the default "Documents", which has the same spelling.
        /// Spanish is listed last, which changes nothing, because a switch selects its case by
        /// value, not by position.
        /// </summary>
        public static string WorkspaceDocuments
        {
            get
            {
                switch (lang)
                {
                    case Languages.Chinese:
                        return "文档";
                    case Languages.ChineseTrad:
                        return "文件";
                    case Languages.German:
                        return "Dokumente";
                    case Languages.Turkish:
                        return "Belgeler";
                    case Languages.Georgian:
                        return "დოკუმენტები";
                    case Languages.Russian:
                        return "Документы";
                    case Languages.Portuguese:
                        return "Documentos";
                    case Languages.Brazilian:
                        return "Documentos";
                    case Languages.Japanese:
                        return "ドキュメント";
                    case Languages.Arabic:
                        return "المستندات";
                    case Languages.Italian:
                        return "Documenti";
                    case Languages.Ukrainian:
                        return "Документи";
                    case Languages.Polish:
                        return "Dokumenty";
                    case Languages.Danish:
                        return "Dokumenter";
                    case Languages.Hungarian:
                        return "Dokumentumok";
                    case Languages.Dutch:
                        return "Documenten";
                    case Languages.Swedish:
                        return "Dokument";
                    case Languages.Czech:
                        return "Dokumenty";
                    case Languages.Norwegian:
                        return "Dokumenter";
                    case Languages.Vietnamese:
                        return "Tài liệu";
                    case Languages.Korean:
                        return "문서";
                    case Languages.Spanish:
                        return "Documentos";
                    // Reached by English, French and any other language without a case above.
                    default:
                        return "Documents";
                }
            }
        }

        /// <summary>
        /// Text for clearing the search text. It contains no ampersand, so it defines no access
        /// key. Portuguese and Brazilian differ by one word here, de against da, so neither entry
        /// can stand in for the other.
        /// </summary>
        public static string ClearFindText
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Borrar el texto de búsqueda";
                    case Languages.Chinese:
                        return "清除搜索文本";
                    case Languages.ChineseTrad:
                        return "清除搜尋文字";
                    case Languages.German:
                        return "Suchtext löschen";
                    case Languages.Turkish:
                        return "Arama metnini temizle";
                    case Languages.Georgian:
                        return "საძიებო ტექსტის გასუფთავება";
                    case Languages.Russian:
                        return "Очистить текст поиска";
                    case Languages.Portuguese:
                        return "Limpar o texto de pesquisa";
                    case Languages.Brazilian:
                        return "Limpar o texto da pesquisa";
                    case Languages.Japanese:
                        return "検索テキストをクリア";
                    case Languages.Arabic:
                        return "مسح نص البحث";
                    case Languages.Italian:
                        return "Cancella il testo di ricerca";
                    case Languages.Ukrainian:
                        return "Очистити текст пошуку";
                    case Languages.Polish:
                        return "Wyczyść tekst wyszukiwania";
                    case Languages.Danish:
                        return "Ryd søgetekst";
                    case Languages.Hungarian:
                        return "Keresett szöveg törlése";
                    case Languages.Dutch:
                        return "Zoektekst wissen";
                    case Languages.Swedish:
                        return "Rensa söktext";
                    case Languages.Czech:
                        return "Vymazat hledaný text";
                    case Languages.Norwegian:
                        return "Fjern søketekst";
                    case Languages.Vietnamese:
                        return "Xóa nội dung tìm kiếm";
                    case Languages.Korean:
                        return "검색어 지우기";
                    case Languages.French:
                        return "Effacer la recherche";
                    // English fallback for the clear action.
                    default:
                        return "Clear search text";
                }
            }
        }

        /// <summary>
        /// Despite the property name, every entry is a bare word for all with no mention of dates.
        /// Any date context has to come from where the text is shown, such as beside the Last7Days
        /// option.
        /// </summary>
        public static string AllDates
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Todo";
                    case Languages.Chinese:
                        return "全部";
                    case Languages.ChineseTrad:
                        return "全部";
                    case Languages.German:
                        return "Alle";
                    case Languages.Turkish:
                        return "Tümü";
                    case Languages.Georgian:
                        return "ყველა";
                    case Languages.Russian:
                        return "Все";
                    case Languages.Portuguese:
                        return "Tudo";
                    case Languages.Brazilian:
                        return "Tudo";
                    case Languages.Japanese:
                        return "すべて";
                    case Languages.Arabic:
                        return "الكل";
                    case Languages.Italian:
                        return "Tutto";
                    case Languages.Ukrainian:
                        return "Усі";
                    case Languages.Polish:
                        return "Wszystko";
                    case Languages.Danish:
                        return "Alle";
                    case Languages.Hungarian:
                        return "Mind";
                    case Languages.Dutch:
                        return "Alles";
                    case Languages.Swedish:
                        return "Alla";
                    case Languages.Czech:
                        return "Vše";
                    case Languages.Norwegian:
                        return "Alle";
                    case Languages.Vietnamese:
                        return "Tất cả";
                    case Languages.Korean:
                        return "전체";
                    case Languages.French:
                        return "Tout";
                    // English fallback; like the translations, it says only "All".
                    default:
                        return "All";
                }
            }
        }

        /// <summary>
        /// The number 7 is written into every literal rather than supplied through a format
        /// placeholder. Showing another span of days would therefore need new text in each
        /// language. Word order also varies: the number comes first in the Vietnamese and French
        /// entries.
        /// </summary>
        public static string Last7Days
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Últimos 7 días";
                    case Languages.Chinese:
                        return "过去 7 天";
                    case Languages.ChineseTrad:
                        return "過去 7 天";
                    case Languages.German:
                        return "Letzte 7 Tage";
                    case Languages.Turkish:
                        return "Son 7 gün";
                    case Languages.Georgian:
                        return "ბოლო 7 დღე";
                    case Languages.Russian:
                        return "Последние 7 дней";
                    case Languages.Portuguese:
                        return "Últimos 7 dias";
                    case Languages.Brazilian:
                        return "Últimos 7 dias";
                    case Languages.Japanese:
                        return "過去 7 日間";
                    case Languages.Arabic:
                        return "آخر 7 أيام";
                    case Languages.Italian:
                        return "Ultimi 7 giorni";
                    case Languages.Ukrainian:
                        return "Останні 7 днів";
                    case Languages.Polish:
                        return "Ostatnie 7 dni";
                    case Languages.Danish:
                        return "Seneste 7 dage";
                    case Languages.Hungarian:
                        return "Utolsó 7 nap";
                    case Languages.Dutch:
                        return "Afgelopen 7 dagen";
                    case Languages.Swedish:
                        return "Senaste 7 dagarna";
                    case Languages.Czech:
                        return "Posledních 7 dní";
                    case Languages.Norwegian:
                        return "Siste 7 dager";
                    case Languages.Vietnamese:
                        return "7 ngày qua";
                    case Languages.Korean:
                        return "최근 7일";
                    case Languages.French:
                        return "7 derniers jours";
                    // English fallback, used for English and any language without a case above.
                    default:
                        return "Last 7 days";
                }
            }
        }
    }
}
