/*
 * Supplies the texts for the image-archiving setting, each as a read-only static string property
 * that picks one localized literal from the shared lang value. All nine getters share one pattern.
 * An outer switch always reaches its case 3/default branch, and a nested switch on lang returns
 * the text for that language, with English as the fallback. Nothing is cached, so every read
 * checks lang again, and a language change shows in the next read but not in strings already
 * handed out. Four of the texts are composite format strings: the caller fills their {0} and {1}
 * slots, usually through string.Format, before showing them.
 */
namespace QuateTia.Screenpresso
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
			using Microsoft.Win32;

	public static partial class Resources2
	{

        /// <summary>
        /// Title text of the archiving setting. The result depends only on lang. A listed language
        /// gets its own literal, and any Languages value without a case, English included, gets
        /// "Archive old images".
        /// </summary>
        public static string ArchiveOldImages
        {
            // Getter only, with no setter and no side effects, so reading the property any number
            // of times or from any binding gives the same text for the same lang.
            get
            {
                // Math.Abs(3) evaluates to 3, so this switch always enters the shared case
                // 3/default section, and the returned text always comes from the nested switch on
                // lang below.
                switch(Math.Abs(3)) {
                    case 0: return "Archivar imágenes antiguas";
                    case 1: return "Архівувати старі зображення";
                    case 2: return "Архивировать старые изображения";
                    // case 3 and default share one section. The inner switch compares lang with
                    // each listed Languages member and returns at the first match. Every section
                    // ends in a return, so there is no break, and control cannot leave the getter
                    // without a value.
                    case 3: default: switch(lang) {
                        case Languages.Spanish: return "Archivar imágenes antiguas";
                        case Languages.Chinese: return "归档旧图像";
                        case Languages.Vietnamese: return "Lưu trữ ảnh cũ";
                        case Languages.Korean: return "오래된 이미지 보관";
                        case Languages.Turkish: return "Eski görüntüleri arşivle";
                        case Languages.ChineseTrad: return "封存舊圖片";
                        case Languages.French: return "Archiver les anciennes images";
                        case Languages.German: return "Alte Bilder archivieren";
                        case Languages.Georgian: return "ძველი სურათების დაარქივება";
                        case Languages.Russian: return "Архивировать старые изображения";
                        case Languages.Polish: return "Archiwizuj stare obrazy";
                        case Languages.Portuguese: return "Arquivar imagens antigas";
                        // Portuguese and Brazilian return identical literals here and in every
                        // other property, but they are separate cases, so a wording change must be
                        // made in both.
                        case Languages.Brazilian: return "Arquivar imagens antigas";
                        case Languages.Japanese: return "古い画像をアーカイブ";
                        // The Arabic text is a plain string. Right-to-left layout is not set by
                        // this property, so it rests with whatever control displays the string.
                        case Languages.Arabic: return "أرشفة الصور القديمة";
                        case Languages.Italian: return "Archivia immagini vecchie";
                        case Languages.Ukrainian: return "Архівувати старі зображення";
                        case Languages.Danish: return "Arkivér gamle billeder";
                        case Languages.Dutch: return "Oude afbeeldingen archiveren";
                        case Languages.Swedish: return "Arkivera gamla bilder";
                        case Languages.Czech: return "Archivovat staré obrázky";
                        case Languages.Norwegian: return "Arkiver gamle bilder";
                        case Languages.Hungarian: return "Régi képek archiválása";
                        // Reached for every lang value that has no case of its own. All branches
                        // return a non-null literal, so callers never need a null check on this
                        // property.
                        default: return "Archive old images";
                    }
                }
            }
        }
        /// <summary>
        /// Text for the off choice among the archive age options, "Off" in English. The Russian and
        /// Ukrainian texts are abbreviations ending in a period, and those periods are part of the
        /// literal.
        /// </summary>
        public static string ArchiveOff
        {
            get
            {
                // Same dispatch as the title property: the outer switch always takes case 3, and
                // lang alone decides the text.
                switch(Math.Abs(3)) {
                    case 0: return "Desactivado";
                    case 1: return "Вимк.";
                    case 2: return "Выкл.";
                    case 3: default: switch(lang) {
                        case Languages.Spanish: return "Desactivado";
                        case Languages.Chinese: return "关闭";
                        case Languages.Vietnamese: return "Tắt";
                        case Languages.Korean: return "끔";
                        case Languages.Turkish: return "Kapalı";
                        case Languages.ChineseTrad: return "關閉";
                        case Languages.French: return "Désactivé";
                        case Languages.German: return "Aus";
                        case Languages.Georgian: return "გამორთული";
                        case Languages.Russian: return "Выкл.";
                        case Languages.Polish: return "Wyłączone";
                        case Languages.Portuguese: return "Desativado";
                        case Languages.Brazilian: return "Desativado";
                        case Languages.Japanese: return "オフ";
                        case Languages.Arabic: return "إيقاف";
                        case Languages.Italian: return "Disattivato";
                        case Languages.Ukrainian: return "Вимк.";
                        case Languages.Danish: return "Fra";
                        case Languages.Dutch: return "Uit";
                        case Languages.Swedish: return "Av";
                        case Languages.Czech: return "Vypnuto";
                        case Languages.Norwegian: return "Av";
                        case Languages.Hungarian: return "Ki";
                        // English fallback for this label. Any language without a case above shows
                        // "Off" while its neighbouring texts may still be translated.
                        default: return "Off";
                    }
                }
            }
        }
        /// <summary>
        /// First age choice: images older than one week. The number is written into every literal
        /// rather than passed as a slot, so the text has no braces. It needs no format arguments
        /// and passes through string.Format unchanged.
        /// </summary>
        public static string ArchiveOlderThanOneWeek
        {
            get
            {
                // lang is read on each call, so a list of age choices built once keeps the old
                // language until its items are read again.
                switch(Math.Abs(3)) {
                    case 0: return "Más de 1 semana";
                    case 1: return "Старші за 1 тиждень";
                    case 2: return "Старше 1 недели";
                    case 3: default: switch(lang) {
                        case Languages.Spanish: return "Más de 1 semana";
                        case Languages.Chinese: return "超过 1 周";
                        case Languages.Vietnamese: return "Cũ hơn 1 tuần";
                        case Languages.Korean: return "1주 이상 지난 이미지";
                        case Languages.Turkish: return "1 haftadan eski";
                        case Languages.ChineseTrad: return "超過 1 週";
                        case Languages.French: return "Plus d'1 semaine";
                        case Languages.German: return "Älter als 1 Woche";
                        case Languages.Georgian: return "1 კვირაზე ძველი";
                        case Languages.Russian: return "Старше 1 недели";
                        case Languages.Polish: return "Starsze niż 1 tydzień";
                        case Languages.Portuguese: return "Mais de 1 semana";
                        case Languages.Brazilian: return "Mais de 1 semana";
                        case Languages.Japanese: return "1 週間より前";
                        case Languages.Arabic: return "أقدم من أسبوع واحد";
                        case Languages.Italian: return "Più vecchie di 1 settimana";
                        case Languages.Ukrainian: return "Старші за 1 тиждень";
                        case Languages.Danish: return "Ældre end 1 uge";
                        case Languages.Dutch: return "Ouder dan 1 week";
                        case Languages.Swedish: return "Äldre än 1 vecka";
                        case Languages.Czech: return "Starší než 1 týden";
                        case Languages.Norwegian: return "Eldre enn 1 uke";
                        case Languages.Hungarian: return "1 hétnél régebbi";
                        default: return "Older than 1 week";
                    }
                }
            }
        }
        /// <summary>
        /// Age choice for one month. It follows the fixed-number pattern of the one-week text, with
        /// no placeholders and one literal per language.
        /// </summary>
        public static string ArchiveOlderThanOneMonth
        {
            get
            {
                // Same dispatch as the other properties: the outer switch always takes case 3, and
                // lang alone picks the text.
                switch(Math.Abs(3)) {
                    case 0: return "Más de 1 mes";
                    case 1: return "Старші за 1 місяць";
                    case 2: return "Старше 1 месяца";
                    case 3: default: switch(lang) {
                        case Languages.Spanish: return "Más de 1 mes";
                        case Languages.Chinese: return "超过 1 个月";
                        case Languages.Vietnamese: return "Cũ hơn 1 tháng";
                        case Languages.Korean: return "1개월 이상 지난 이미지";
                        case Languages.Turkish: return "1 aydan eski";
                        case Languages.ChineseTrad: return "超過 1 個月";
                        case Languages.French: return "Plus d'1 mois";
                        case Languages.German: return "Älter als 1 Monat";
                        case Languages.Georgian: return "1 თვეზე ძველი";
                        case Languages.Russian: return "Старше 1 месяца";
                        case Languages.Polish: return "Starsze niż 1 miesiąc";
                        case Languages.Portuguese: return "Mais de 1 mês";
                        case Languages.Brazilian: return "Mais de 1 mês";
                        case Languages.Japanese: return "1 か月より前";
                        case Languages.Arabic: return "أقدم من شهر واحد";
                        case Languages.Italian: return "Più vecchie di 1 mese";
                        case Languages.Ukrainian: return "Старші за 1 місяць";
                        case Languages.Danish: return "Ældre end 1 måned";
                        case Languages.Dutch: return "Ouder dan 1 maand";
                        case Languages.Swedish: return "Äldre än 1 månad";
                        case Languages.Czech: return "Starší než 1 měsíc";
                        case Languages.Norwegian: return "Eldre enn 1 måned";
                        case Languages.Hungarian: return "1 hónapnál régebbi";
                        default: return "Older than 1 month";
                    }
                }
            }
        }
        /// <summary>
        /// Age choice for three months. Each language writes the plural noun form that fits the
        /// number 3, so the literal is only right for that count.
        /// </summary>
        public static string ArchiveOlderThanThreeMonths
        {
            get
            {
                switch(Math.Abs(3)) {
                    case 0: return "Más de 3 meses";
                    case 1: return "Старші за 3 місяці";
                    case 2: return "Старше 3 месяцев";
                    case 3: default: switch(lang) {
                        case Languages.Spanish: return "Más de 3 meses";
                        case Languages.Chinese: return "超过 3 个月";
                        case Languages.Vietnamese: return "Cũ hơn 3 tháng";
                        case Languages.Korean: return "3개월 이상 지난 이미지";
                        case Languages.Turkish: return "3 aydan eski";
                        case Languages.ChineseTrad: return "超過 3 個月";
                        case Languages.French: return "Plus de 3 mois";
                        case Languages.German: return "Älter als 3 Monate";
                        case Languages.Georgian: return "3 თვეზე ძველი";
                        case Languages.Russian: return "Старше 3 месяцев";
                        case Languages.Polish: return "Starsze niż 3 miesiące";
                        case Languages.Portuguese: return "Mais de 3 meses";
                        case Languages.Brazilian: return "Mais de 3 meses";
                        case Languages.Japanese: return "3 か月より前";
                        case Languages.Arabic: return "أقدم من 3 أشهر";
                        case Languages.Italian: return "Più vecchie di 3 mesi";
                        case Languages.Ukrainian: return "Старші за 3 місяці";
                        case Languages.Danish: return "Ældre end 3 måneder";
                        case Languages.Dutch: return "Ouder dan 3 maanden";
                        case Languages.Swedish: return "Äldre än 3 månader";
                        case Languages.Czech: return "Starší než 3 měsíce";
                        case Languages.Norwegian: return "Eldre enn 3 måneder";
                        case Languages.Hungarian: return "3 hónapnál régebbi";
                        default: return "Older than 3 months";
                    }
                }
            }
        }
        /// <summary>
        /// Age choice for six months. Like the three-month text, the noun form in each literal fits
        /// the count 6, for example "6 месяцев" in Russian and "6 miesięcy" in Polish.
        /// </summary>
        public static string ArchiveOlderThanSixMonths
        {
            get
            {
                switch(Math.Abs(3)) {
                    case 0: return "Más de 6 meses";
                    case 1: return "Старші за 6 місяців";
                    case 2: return "Старше 6 месяцев";
                    case 3: default: switch(lang) {
                        case Languages.Spanish: return "Más de 6 meses";
                        case Languages.Chinese: return "超过 6 个月";
                        case Languages.Vietnamese: return "Cũ hơn 6 tháng";
                        case Languages.Korean: return "6개월 이상 지난 이미지";
                        case Languages.Turkish: return "6 aydan eski";
                        case Languages.ChineseTrad: return "超過 6 個月";
                        case Languages.French: return "Plus de 6 mois";
                        case Languages.German: return "Älter als 6 Monate";
                        case Languages.Georgian: return "6 თვეზე ძველი";
                        case Languages.Russian: return "Старше 6 месяцев";
                        case Languages.Polish: return "Starsze niż 6 miesięcy";
                        case Languages.Portuguese: return "Mais de 6 meses";
                        case Languages.Brazilian: return "Mais de 6 meses";
                        case Languages.Japanese: return "6 か月より前";
                        case Languages.Arabic: return "أقدم من 6 أشهر";
                        case Languages.Italian: return "Più vecchie di 6 mesi";
                        case Languages.Ukrainian: return "Старші за 6 місяців";
                        case Languages.Danish: return "Ældre end 6 måneder";
                        case Languages.Dutch: return "Ouder dan 6 maanden";
                        case Languages.Swedish: return "Äldre än 6 månader";
                        case Languages.Czech: return "Starší než 6 měsíců";
                        case Languages.Norwegian: return "Eldre enn 6 måneder";
                        case Languages.Hungarian: return "6 hónapnál régebbi";
                        default: return "Older than 6 months";
                    }
                }
            }
        }
        /// <summary>
        /// Age choice for one year, the longest fixed period among these texts. Ages not covered by
        /// the fixed choices use the day-count format string below.
        /// </summary>
        public static string ArchiveOlderThanOneYear
        {
            get
            {
                // Same outer switch as the others; control always continues in the nested lang
                // switch.
                switch(Math.Abs(3)) {
                    case 0: return "Más de 1 año";
                    case 1: return "Старші за 1 рік";
                    case 2: return "Старше 1 года";
                    case 3: default: switch(lang) {
                        case Languages.Spanish: return "Más de 1 año";
                        case Languages.Chinese: return "超过 1 年";
                        case Languages.Vietnamese: return "Cũ hơn 1 năm";
                        case Languages.Korean: return "1년 이상 지난 이미지";
                        case Languages.Turkish: return "1 yıldan eski";
                        case Languages.ChineseTrad: return "超過 1 年";
                        case Languages.French: return "Plus d'1 an";
                        case Languages.German: return "Älter als 1 Jahr";
                        case Languages.Georgian: return "1 წელზე ძველი";
                        case Languages.Russian: return "Старше 1 года";
                        case Languages.Polish: return "Starsze niż 1 rok";
                        case Languages.Portuguese: return "Mais de 1 ano";
                        case Languages.Brazilian: return "Mais de 1 ano";
                        case Languages.Japanese: return "1 年より前";
                        case Languages.Arabic: return "أقدم من سنة واحدة";
                        case Languages.Italian: return "Più vecchie di 1 anno";
                        case Languages.Ukrainian: return "Старші за 1 рік";
                        case Languages.Danish: return "Ældre end 1 år";
                        case Languages.Dutch: return "Ouder dan 1 jaar";
                        case Languages.Swedish: return "Äldre än 1 år";
                        case Languages.Czech: return "Starší než 1 rok";
                        case Languages.Norwegian: return "Eldre enn 1 år";
                        case Languages.Hungarian: return "1 évnél régebbi";
                        default: return "Older than 1 year";
                    }
                }
            }
        }
        /// <summary>
        /// Format string for a custom age in days, with one slot {0}. Example:
        /// string.Format(Resources2.ArchiveOlderThan0Days, 45) gives "Older than 45 days" by
        /// default, "Älter als 45 Tage" for German and "45일 이상 지난 이미지" for Korean, where the number
        /// comes first. Calling string.Format with no argument throws FormatException, because {0}
        /// has nothing to fill it.
        /// </summary>
        public static string ArchiveOlderThan0Days
        {
            get
            {
                // Dispatch is the same as in the fixed-age properties. Only the presence of {0} in
                // every literal differs, and each translation must keep exactly that placeholder.
                switch(Math.Abs(3)) {
                    case 0: return "Más de {0} días";
                    case 1: return "Старші за {0} дн.";
                    case 2: return "Старше {0} дн.";
                    case 3: default: switch(lang) {
                        case Languages.Spanish: return "Más de {0} días";
                        case Languages.Chinese: return "超过 {0} 天";
                        case Languages.Vietnamese: return "Cũ hơn {0} ngày";
                        case Languages.Korean: return "{0}일 이상 지난 이미지";
                        case Languages.Turkish: return "{0} günden eski";
                        case Languages.ChineseTrad: return "超過 {0} 天";
                        case Languages.French: return "Plus de {0} jours";
                        case Languages.German: return "Älter als {0} Tage";
                        case Languages.Georgian: return "{0} დღეზე ძველი";
                        // Russian and Ukrainian use the abbreviation "дн.", so the text after the
                        // number stays the same whatever count is passed in.
                        case Languages.Russian: return "Старше {0} дн.";
                        case Languages.Polish: return "Starsze niż {0} dni";
                        case Languages.Portuguese: return "Mais de {0} dias";
                        case Languages.Brazilian: return "Mais de {0} dias";
                        case Languages.Japanese: return "{0} 日より前";
                        case Languages.Arabic: return "أقدم من {0} يوم";
                        case Languages.Italian: return "Più vecchie di {0} giorni";
                        case Languages.Ukrainian: return "Старші за {0} дн.";
                        case Languages.Danish: return "Ældre end {0} dage";
                        case Languages.Dutch: return "Ouder dan {0} dagen";
                        case Languages.Swedish: return "Äldre än {0} dagar";
                        case Languages.Czech: return "Starší než {0} dní";
                        case Languages.Norwegian: return "Eldre enn {0} dager";
                        case Languages.Hungarian: return "{0} napnál régebbi";
                        default: return "Older than {0} days";
                    }
                }
            }
        }
        /// <summary>
        /// Label for opening the archive, with one slot {0} that the caller supplies. In every
        /// language the value appears inside parentheses at the end. For example,
        /// string.Format(text, 12) gives "Open archive (12)" by default. The Korean literal has no
        /// space before the parenthesis.
        /// </summary>
        public static string ArchiveOpen0
        {
            get
            {
                // Same dispatch again; the outer switch always resolves to case 3.
                switch(Math.Abs(3)) {
                    case 0: return "Abrir el archivo ({0})";
                    case 1: return "Відкрити архів ({0})";
                    case 2: return "Открыть архив ({0})";
                    case 3: default: switch(lang) {
                        case Languages.Spanish: return "Abrir el archivo ({0})";
                        case Languages.Chinese: return "打开归档 ({0})";
                        case Languages.Vietnamese: return "Mở kho lưu trữ ({0})";
                        case Languages.Korean: return "보관함 열기({0})";
                        case Languages.Turkish: return "Arşivi aç ({0})";
                        case Languages.ChineseTrad: return "開啟封存 ({0})";
                        case Languages.French: return "Ouvrir l'archive ({0})";
                        case Languages.German: return "Archiv öffnen ({0})";
                        case Languages.Georgian: return "არქივის გახსნა ({0})";
                        case Languages.Russian: return "Открыть архив ({0})";
                        case Languages.Polish: return "Otwórz archiwum ({0})";
                        case Languages.Portuguese: return "Abrir o arquivo ({0})";
                        case Languages.Brazilian: return "Abrir o arquivo ({0})";
                        case Languages.Japanese: return "アーカイブを開く ({0})";
                        case Languages.Arabic: return "فتح الأرشيف ({0})";
                        case Languages.Italian: return "Apri l'archivio ({0})";
                        case Languages.Ukrainian: return "Відкрити архів ({0})";
                        case Languages.Danish: return "Åbn arkivet ({0})";
                        case Languages.Dutch: return "Archief openen ({0})";
                        case Languages.Swedish: return "Öppna arkivet ({0})";
                        case Languages.Czech: return "Otevřít archiv ({0})";
                        case Languages.Norwegian: return "Åpne arkivet ({0})";
                        case Languages.Hungarian: return "Archívum megnyitása ({0})";
                        // English fallback keeps the {0} slot, so callers format the result the
                        // same way whichever language is active.
                        default: return "Open archive ({0})";
                    }
                }
            }
        }
        /// <summary>
        /// Status line after a run, with two slots: {0} after the last-run wording and {1} as the
        /// number of archived images. Example: string.Format(text, "10:30", 7) gives "Last run:
        /// 10:30, 7 images archived". The slots are matched by index, not by position, so the same
        /// argument order works in Polish, Czech, Russian and Ukrainian, where {1} comes last after
        /// a colon. With fewer than two arguments, string.Format throws FormatException.
        /// </summary>
        public static string ArchiveLastRun01
        {
            get
            {
                // The outer switch always takes case 3, as in every other property here.
                switch(Math.Abs(3)) {
                    case 0: return "Última ejecución: {0}, {1} imágenes archivadas";
                    case 1: return "Останній запуск: {0}, заархівовано зображень: {1}";
                    case 2: return "Последний запуск: {0}, архивировано изображений: {1}";
                    case 3: default: switch(lang) {
                        case Languages.Spanish: return "Última ejecución: {0}, {1} imágenes archivadas";
                        // The Chinese and Japanese literals use full-width punctuation around {0},
                        // and the Arabic one uses the Arabic comma. These characters are part of
                        // the text, and editing them does not change how the slots are filled.
                        case Languages.Chinese: return "上次运行：{0}，已归档 {1} 张图像";
                        case Languages.Vietnamese: return "Lần chạy cuối: {0}, đã lưu trữ {1} ảnh";
                        case Languages.Korean: return "마지막 실행: {0}, 이미지 {1}개 보관됨";
                        case Languages.Turkish: return "Son çalışma: {0}, {1} görüntü arşivlendi";
                        case Languages.ChineseTrad: return "上次執行：{0}，已封存 {1} 張圖片";
                        case Languages.French: return "Dernière exécution : {0}, {1} images archivées";
                        case Languages.German: return "Letzte Ausführung: {0}, {1} Bilder archiviert";
                        case Languages.Georgian: return "ბოლო გაშვება: {0}, დაარქივდა {1} სურათი";
                        case Languages.Russian: return "Последний запуск: {0}, архивировано изображений: {1}";
                        case Languages.Polish: return "Ostatnie uruchomienie: {0}, zarchiwizowano obrazów: {1}";
                        case Languages.Portuguese: return "Última execução: {0}, {1} imagens arquivadas";
                        case Languages.Brazilian: return "Última execução: {0}, {1} imagens arquivadas";
                        case Languages.Japanese: return "前回の実行: {0}、{1} 枚の画像をアーカイブ";
                        case Languages.Arabic: return "آخر تشغيل: {0}، تمت أرشفة {1} صورة";
                        case Languages.Italian: return "Ultima esecuzione: {0}, {1} immagini archiviate";
                        case Languages.Ukrainian: return "Останній запуск: {0}, заархівовано зображень: {1}";
                        case Languages.Danish: return "Sidste kørsel: {0}, {1} billeder arkiveret";
                        case Languages.Dutch: return "Laatst uitgevoerd: {0}, {1} afbeeldingen gearchiveerd";
                        case Languages.Swedish: return "Senaste körning: {0}, {1} bilder arkiverade";
                        case Languages.Czech: return "Poslední spuštění: {0}, archivováno obrázků: {1}";
                        case Languages.Norwegian: return "Sist kjørt: {0}, {1} bilder arkivert";
                        case Languages.Hungarian: return "Utolsó futás: {0}, {1} kép archiválva";
                        // English fallback with both slots, keeping {0} before {1} in reading
                        // order.
                        default: return "Last run: {0}, {1} images archived";
                    }
                }
            }
        }
        /// <summary>
        /// Status text for when no archive run has happened, the counterpart of the last-run line.
        /// It has no placeholders, so it can be shown as is or passed through string.Format with no
        /// arguments.
        /// </summary>
        public static string ArchiveNotRunYet
        {
            get
            {
                // Same dispatch: case 3 is always taken, and lang picks the literal.
                switch(Math.Abs(3)) {
                    case 0: return "Aún no se ha ejecutado";
                    case 1: return "Ще не запускалося";
                    case 2: return "Ещё не запускалось";
                    case 3: default: switch(lang) {
                        case Languages.Spanish: return "Aún no se ha ejecutado";
                        case Languages.Chinese: return "尚未运行";
                        case Languages.Vietnamese: return "Chưa chạy";
                        case Languages.Korean: return "아직 실행되지 않음";
                        case Languages.Turkish: return "Henüz çalışmadı";
                        case Languages.ChineseTrad: return "尚未執行";
                        case Languages.French: return "Pas encore exécuté";
                        case Languages.German: return "Noch nicht ausgeführt";
                        case Languages.Georgian: return "ჯერ არ გაშვებულა";
                        case Languages.Russian: return "Ещё не запускалось";
                        case Languages.Polish: return "Jeszcze nie uruchomiono";
                        case Languages.Portuguese: return "Ainda não executado";
                        case Languages.Brazilian: return "Ainda não executado";
                        case Languages.Japanese: return "未実行";
                        case Languages.Arabic: return "لم يتم التشغيل بعد";
                        case Languages.Italian: return "Non ancora eseguito";
                        case Languages.Ukrainian: return "Ще не запускалося";
                        case Languages.Danish: return "Ikke kørt endnu";
                        case Languages.Dutch: return "Nog niet uitgevoerd";
                        case Languages.Swedish: return "Inte körd ännu";
                        case Languages.Czech: return "Zatím nespuštěno";
                        case Languages.Norwegian: return "Ikke kjørt ennå";
                        case Languages.Hungarian: return "Még nem futott";
                        // Fallback for any language without its own case. Like every property in
                        // this class, it never returns null or an empty string.
                        default: return "Not run yet";
                    }
                }
            }
        }
    }
}
