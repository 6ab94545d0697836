/*
 * Supplies the user-visible text for install and license status labels in each supported language.
 * Every property except InstallLicensePro switches on the shared lang value on each read and
 * returns a string literal. Any Languages value without its own case falls through to an English
 * default. Nothing is cached, so a change to lang shows up on the next read of any property.
 * InstallVersion0 and InstallNotInstalled0 return composite format strings whose {0} the caller
 * must fill. The other properties are finished labels or label prefixes.
 */
using QuateTia.Screenpresso.Properties;
using System;
using System.IO;
using System.Windows;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for an MSI install type. It shows the pattern every switching property below
        /// follows: one case per language, each returning at once, and an English default.
        /// </summary>
        public static string InstallTypeMsi
        {
            get
            {
                // Each case returns, so no break is needed. A language added to Languages needs a
                // case here and in every other switching property below. Otherwise it silently
                // gets the English default and no error is raised.
                switch (lang)
                {
                    // Spanish, Portuguese and Brazilian share this exact text. Portuguese and
                    // Brazilian still need separate cases, because they differ in other properties
                    // such as InstallSourceFile and InstallNotInstalled0.
                    case Languages.Spanish: return "MSI instalado";
                    case Languages.Chinese: return "已安装的 MSI";
                    // ChineseTrad differs from Chinese here only in one character. In other
                    // properties, such as InstallTypeUnknown and InstallFileFound, the two return
                    // identical strings, yet both cases are kept.
                    case Languages.ChineseTrad: return "已安裝的 MSI";
                    case Languages.German: return "Installierte MSI";
                    case Languages.Turkish: return "Yüklü MSI";
                    case Languages.Georgian: return "დაყენებული MSI";
                    case Languages.Russian: return "Установленная версия MSI";
                    case Languages.Portuguese: return "MSI instalado";
                    case Languages.Brazilian: return "MSI instalado";
                    case Languages.Japanese: return "インストール版 MSI";
                    case Languages.Arabic: return "MSI مثبت";
                    case Languages.Italian: return "MSI installato";
                    case Languages.Ukrainian: return "Інстальована версія MSI";
                    case Languages.Polish: return "Zainstalowany pakiet MSI";
                    case Languages.Danish: return "Installeret MSI";
                    case Languages.Hungarian: return "Telepített MSI";
                    case Languages.Dutch: return "Geïnstalleerde MSI";
                    case Languages.Swedish: return "Installerad MSI";
                    case Languages.Czech: return "Nainstalovaný MSI";
                    case Languages.Norwegian: return "Installert MSI";
                    case Languages.Vietnamese: return "MSI đã cài đặt";
                    case Languages.Korean: return "설치된 MSI";
                    case Languages.French: return "MSI installé";
                    // Reached for every lang value not listed above, which makes English the
                    // fallback text for any unmatched language.
                    default: return "MSI installed";
                }
            }
        }

        /// <summary>
        /// Standalone word with no punctuation, parentheses or placeholder. It can be shown as a
        /// whole value on its own, unlike the parenthesized suffixes further down.
        /// </summary>
        public static string InstallTypeUnknown
        {
            get
            {
                // Same lookup as InstallTypeMsi. Only the returned literals differ, so a language
                // added there must be added here too.
                switch (lang)
                {
                    case Languages.Spanish: return "Desconocido";
                    case Languages.Chinese: return "未知";
                    // Chinese and ChineseTrad return the same two characters in this property.
                    case Languages.ChineseTrad: return "未知";
                    case Languages.German: return "Unbekannt";
                    case Languages.Turkish: return "Bilinmiyor";
                    case Languages.Georgian: return "უცნობი";
                    case Languages.Russian: return "Неизвестно";
                    case Languages.Portuguese: return "Desconhecido";
                    case Languages.Brazilian: return "Desconhecido";
                    case Languages.Japanese: return "不明";
                    case Languages.Arabic: return "غير معروف";
                    case Languages.Italian: return "Sconosciuto";
                    case Languages.Ukrainian: return "Невідомо";
                    case Languages.Polish: return "Nieznany";
                    case Languages.Danish: return "Ukendt";
                    case Languages.Hungarian: return "Ismeretlen";
                    case Languages.Dutch: return "Onbekend";
                    case Languages.Swedish: return "Okänd";
                    case Languages.Czech: return "Neznámý";
                    case Languages.Norwegian: return "Ukjent";
                    case Languages.Vietnamese: return "Không rõ";
                    case Languages.Korean: return "알 수 없음";
                    case Languages.French: return "Inconnu";
                    // English fallback for languages without a case.
                    default: return "Unknown";
                }
            }
        }

        /// <summary>
        /// Affirmative answer, paired with InstallNo. Both properties switch on the same lang, so
        /// they always come back in the same language.
        /// </summary>
        public static string InstallYes
        {
            get
            {
                // Read afresh on each get, so a Yes fetched before lang changes stays in the old
                // language while later reads use the new one.
                switch (lang)
                {
                    case Languages.Spanish: return "Sí";
                    case Languages.Chinese: return "是";
                    case Languages.ChineseTrad: return "是";
                    case Languages.German: return "Ja";
                    case Languages.Turkish: return "Evet";
                    case Languages.Georgian: return "დიახ";
                    // The Russian and Ukrainian answers are different words, so those two cases
                    // cannot be merged.
                    case Languages.Russian: return "Да";
                    case Languages.Portuguese: return "Sim";
                    case Languages.Brazilian: return "Sim";
                    case Languages.Japanese: return "はい";
                    case Languages.Arabic: return "نعم";
                    case Languages.Italian: return "Sì";
                    case Languages.Ukrainian: return "Так";
                    case Languages.Polish: return "Tak";
                    case Languages.Danish: return "Ja";
                    case Languages.Hungarian: return "Igen";
                    case Languages.Dutch: return "Ja";
                    case Languages.Swedish: return "Ja";
                    case Languages.Czech: return "Ano";
                    case Languages.Norwegian: return "Ja";
                    case Languages.Vietnamese: return "Có";
                    case Languages.Korean: return "예";
                    case Languages.French: return "Oui";
                    // English fallback. Languages without a case show "Yes" even when the rest of
                    // the UI is localized elsewhere.
                    default: return "Yes";
                }
            }
        }

        /// <summary>
        /// Negative answer, paired with InstallYes.
        /// </summary>
        public static string InstallNo
        {
            get
            {
                // Spanish, Italian and the English default all return "No". The Spanish and
                // Italian cases still return that word explicitly rather than relying on the
                // default.
                switch (lang)
                {
                    case Languages.Spanish: return "No";
                    case Languages.Chinese: return "否";
                    case Languages.ChineseTrad: return "否";
                    case Languages.German: return "Nein";
                    case Languages.Turkish: return "Hayır";
                    case Languages.Georgian: return "არა";
                    // The Russian text here is the same word that InstallNone returns for Russian.
                    case Languages.Russian: return "Нет";
                    case Languages.Portuguese: return "Não";
                    case Languages.Brazilian: return "Não";
                    case Languages.Japanese: return "いいえ";
                    case Languages.Arabic: return "لا";
                    case Languages.Italian: return "No";
                    case Languages.Ukrainian: return "Ні";
                    case Languages.Polish: return "Nie";
                    case Languages.Danish: return "Nej";
                    case Languages.Hungarian: return "Nem";
                    case Languages.Dutch: return "Nee";
                    case Languages.Swedish: return "Nej";
                    case Languages.Czech: return "Ne";
                    case Languages.Norwegian: return "Nei";
                    case Languages.Vietnamese: return "Không";
                    case Languages.Korean: return "아니요";
                    case Languages.French: return "Non";
                    // English fallback.
                    default: return "No";
                }
            }
        }

        /// <summary>
        /// Label for an absent value. It is a separate property from InstallNo even where the words
        /// match.
        /// </summary>
        public static string InstallNone
        {
            get
            {
                // The switch lists the same languages in the same order as the properties above,
                // which makes a missing case easier to spot by comparison.
                switch (lang)
                {
                    case Languages.Spanish: return "Ninguno";
                    case Languages.Chinese: return "无";
                    case Languages.ChineseTrad: return "無";
                    case Languages.German: return "Keine";
                    case Languages.Turkish: return "Yok";
                    case Languages.Georgian: return "არცერთი";
                    // This returns the same Russian word as InstallNo's Russian case. In Russian
                    // the two labels therefore cannot be told apart by their text alone.
                    case Languages.Russian: return "Нет";
                    case Languages.Portuguese: return "Nenhum";
                    case Languages.Brazilian: return "Nenhum";
                    case Languages.Japanese: return "なし";
                    case Languages.Arabic: return "لا شيء";
                    case Languages.Italian: return "Nessuno";
                    case Languages.Ukrainian: return "Немає";
                    case Languages.Polish: return "Brak";
                    case Languages.Danish: return "Ingen";
                    case Languages.Hungarian: return "Nincs";
                    case Languages.Dutch: return "Geen";
                    case Languages.Swedish: return "Ingen";
                    case Languages.Czech: return "Žádný";
                    case Languages.Norwegian: return "Ingen";
                    case Languages.Vietnamese: return "Không có";
                    case Languages.Korean: return "없음";
                    case Languages.French: return "Aucune";
                    // English fallback.
                    default: return "None";
                }
            }
        }

        /// <summary>
        /// Expression-bodied constant: the same literal comes back for every lang, because it has
        /// no switch. InstallLicenseFree, by contrast, is translated.
        /// </summary>
        public static string InstallLicensePro { get { return "PRO"; } }

        /// <summary>
        /// Translated counterpart of InstallLicensePro. The two are kept as separate properties, so
        /// a caller can choose by license kind without caring about lang.
        /// </summary>
        public static string InstallLicenseFree
        {
            get
            {
                // Several languages share a word ("Gratis" for Danish, Dutch, Swedish and
                // Norwegian; "Gratuita" for Spanish, Portuguese, Brazilian and Italian), but each
                // keeps its own case.
                switch (lang)
                {
                    case Languages.Spanish: return "Gratuita";
                    case Languages.Chinese: return "免费";
                    case Languages.ChineseTrad: return "免費";
                    case Languages.German: return "Kostenlos";
                    case Languages.Turkish: return "Ücretsiz";
                    case Languages.Georgian: return "უფასო";
                    case Languages.Russian: return "Бесплатная";
                    case Languages.Portuguese: return "Gratuita";
                    case Languages.Brazilian: return "Gratuita";
                    case Languages.Japanese: return "無料";
                    case Languages.Arabic: return "مجانية";
                    case Languages.Italian: return "Gratuita";
                    case Languages.Ukrainian: return "Безкоштовна";
                    case Languages.Polish: return "Bezpłatna";
                    case Languages.Danish: return "Gratis";
                    case Languages.Hungarian: return "Ingyenes";
                    case Languages.Dutch: return "Gratis";
                    case Languages.Swedish: return "Gratis";
                    case Languages.Czech: return "Bezplatná";
                    case Languages.Norwegian: return "Gratis";
                    case Languages.Vietnamese: return "Miễn phí";
                    case Languages.Korean: return "무료";
                    case Languages.French: return "Gratuite";
                    // English fallback.
                    default: return "Free";
                }
            }
        }

        /// <summary>
        /// Label prefix rather than a full label. Every case ends in a colon and a space, so any
        /// text appended directly after it is already separated. The file name activation.lic is
        /// kept untranslated in every language.
        /// </summary>
        public static string InstallSourceFile
        {
            get
            {
                // Each case places activation.lic inside the sentence in that language's word
                // order, so the full prefix must come from this property rather than be assembled
                // from parts.
                switch (lang)
                {
                    case Languages.Spanish: return "Archivo activation.lic: ";
                    case Languages.Chinese: return "activation.lic 文件: ";
                    case Languages.ChineseTrad: return "activation.lic 檔案: ";
                    case Languages.German: return "activation.lic-Datei: ";
                    case Languages.Turkish: return "activation.lic dosyası: ";
                    case Languages.Georgian: return "activation.lic ფაილი: ";
                    case Languages.Russian: return "Файл activation.lic: ";
                    case Languages.Portuguese: return "Ficheiro activation.lic: ";
                    case Languages.Brazilian: return "Arquivo activation.lic: ";
                    case Languages.Japanese: return "activation.lic ファイル: ";
                    case Languages.Arabic: return "ملف activation.lic: ";
                    case Languages.Italian: return "File activation.lic: ";
                    case Languages.Ukrainian: return "Файл activation.lic: ";
                    case Languages.Polish: return "Plik activation.lic: ";
                    case Languages.Danish: return "activation.lic-fil: ";
                    case Languages.Hungarian: return "activation.lic fájl: ";
                    case Languages.Dutch: return "activation.lic-bestand: ";
                    case Languages.Swedish: return "activation.lic-fil: ";
                    case Languages.Czech: return "Soubor activation.lic: ";
                    case Languages.Norwegian: return "activation.lic-fil: ";
                    case Languages.Vietnamese: return "Tệp activation.lic: ";
                    case Languages.Korean: return "activation.lic 파일: ";
                    // French puts a space before the colon, so its prefix ends in " : " and is one
                    // character longer than the other patterns. Appending after it still needs no
                    // extra separator.
                    case Languages.French: return "Fichier activation.lic : ";
                    // English fallback, also ending in ": ".
                    default: return "activation.lic file: ";
                }
            }
        }

        /// <summary>
        /// Complete label naming settings.xml, kept untranslated. Unlike InstallSourceFile it has
        /// no trailing colon or space, so it reads as a finished value.
        /// </summary>
        public static string InstallSourceSettings
        {
            get
            {
                // Portuguese and Brazilian differ here in both the file word and the settings
                // word, which is why they stay separate cases.
                switch (lang)
                {
                    case Languages.Spanish: return "Archivo de configuración (settings.xml)";
                    case Languages.Chinese: return "设置文件 (settings.xml)";
                    case Languages.ChineseTrad: return "設定檔 (settings.xml)";
                    case Languages.German: return "Einstellungsdatei (settings.xml)";
                    case Languages.Turkish: return "Ayarlar dosyası (settings.xml)";
                    case Languages.Georgian: return "პარამეტრების ფაილი (settings.xml)";
                    case Languages.Russian: return "Файл параметров (settings.xml)";
                    case Languages.Portuguese: return "Ficheiro de definições (settings.xml)";
                    case Languages.Brazilian: return "Arquivo de configurações (settings.xml)";
                    case Languages.Japanese: return "設定ファイル (settings.xml)";
                    case Languages.Arabic: return "ملف الإعدادات (settings.xml)";
                    case Languages.Italian: return "File delle impostazioni (settings.xml)";
                    case Languages.Ukrainian: return "Файл параметрів (settings.xml)";
                    case Languages.Polish: return "Plik ustawień (settings.xml)";
                    case Languages.Danish: return "Indstillingsfil (settings.xml)";
                    case Languages.Hungarian: return "Beállításfájl (settings.xml)";
                    case Languages.Dutch: return "Instellingenbestand (settings.xml)";
                    case Languages.Swedish: return "Inställningsfil (settings.xml)";
                    case Languages.Czech: return "Soubor nastavení (settings.xml)";
                    case Languages.Norwegian: return "Innstillingsfil (settings.xml)";
                    case Languages.Vietnamese: return "Tệp cài đặt (settings.xml)";
                    // Korean is the only case here with no space before the parenthesis: "설정
                    // 파일(settings.xml)".
                    case Languages.Korean: return "설정 파일(settings.xml)";
                    case Languages.French: return "Fichier de paramètres (settings.xml)";
                    default: return "Settings file (settings.xml)";
                }
            }
        }

        /// <summary>
        /// Composite format string with one {0} slot. For example, string.Format(InstallVersion0,
        /// "5.0") gives "(version 5.0)" under the default. Shown without formatting, the literal
        /// "{0}" appears. Passed to string.Format with no arguments, it throws FormatException.
        /// </summary>
        public static string InstallVersion0
        {
            get
            {
                // Unlike the other switches, this one has no French case, so French reads the
                // default text.
                switch (lang)
                {
                    case Languages.Spanish: return "(versión {0})";
                    case Languages.Chinese: return "(版本 {0})";
                    case Languages.ChineseTrad: return "(版本 {0})";
                    case Languages.German: return "(Version {0})";
                    case Languages.Turkish: return "(sürüm {0})";
                    case Languages.Georgian: return "(ვერსია {0})";
                    case Languages.Russian: return "(версия {0})";
                    case Languages.Portuguese: return "(versão {0})";
                    case Languages.Brazilian: return "(versão {0})";
                    case Languages.Japanese: return "(バージョン {0})";
                    case Languages.Arabic: return "(الإصدار {0})";
                    case Languages.Italian: return "(versione {0})";
                    case Languages.Ukrainian: return "(версія {0})";
                    case Languages.Polish: return "(wersja {0})";
                    case Languages.Danish: return "(version {0})";
                    // Hungarian puts the placeholder before the word. Formatting "5.0" gives "(5.0
                    // verzió)", so the value must be substituted through {0} and never
                    // concatenated after the text.
                    case Languages.Hungarian: return "({0} verzió)";
                    case Languages.Dutch: return "(versie {0})";
                    case Languages.Swedish: return "(version {0})";
                    case Languages.Czech: return "(verze {0})";
                    case Languages.Norwegian: return "(versjon {0})";
                    case Languages.Vietnamese: return "(phiên bản {0})";
                    case Languages.Korean: return "(버전 {0})";
                    // Also the text that French gets, since it has no case of its own in this
                    // switch.
                    default: return "(version {0})";
                }
            }
        }

        /// <summary>
        /// Complete parenthesized marker with no placeholder. It can be appended after another
        /// value as is.
        /// </summary>
        public static string InstallNotCreated
        {
            get
            {
                // Chinese and ChineseTrad differ here in the verb, as they do in InstallTypeMsi.
                switch (lang)
                {
                    case Languages.Spanish: return "(aún no creado)";
                    case Languages.Chinese: return "(尚未创建)";
                    case Languages.ChineseTrad: return "(尚未建立)";
                    case Languages.German: return "(noch nicht erstellt)";
                    case Languages.Turkish: return "(henüz oluşturulmadı)";
                    case Languages.Georgian: return "(ჯერ არ შექმნილა)";
                    case Languages.Russian: return "(еще не создан)";
                    case Languages.Portuguese: return "(ainda não criado)";
                    case Languages.Brazilian: return "(ainda não criado)";
                    case Languages.Japanese: return "(未作成)";
                    case Languages.Arabic: return "(لم يُنشأ بعد)";
                    case Languages.Italian: return "(non ancora creato)";
                    case Languages.Ukrainian: return "(ще не створено)";
                    case Languages.Polish: return "(jeszcze nie utworzono)";
                    case Languages.Danish: return "(ikke oprettet endnu)";
                    case Languages.Hungarian: return "(még nincs létrehozva)";
                    case Languages.Dutch: return "(nog niet gemaakt)";
                    case Languages.Swedish: return "(inte skapad ännu)";
                    case Languages.Czech: return "(zatím nevytvořeno)";
                    case Languages.Norwegian: return "(ikke opprettet ennå)";
                    case Languages.Vietnamese: return "(chưa được tạo)";
                    case Languages.Korean: return "(아직 생성되지 않음)";
                    case Languages.French: return "(pas encore créé)";
                    // English fallback.
                    default: return "(not created yet)";
                }
            }
        }

        /// <summary>
        /// Sentence-length format string with one {0}, meant for a location.
        /// string.Format(InstallNotInstalled0, "F") gives "Not installed. It will be downloaded to
        /// F when first needed." under the default. Where {0} sits depends on the language, so the
        /// whole sentence must go through formatting.
        /// </summary>
        public static string InstallNotInstalled0
        {
            get
            {
                // Every case contains exactly one {0} and no other braces, so a single format
                // argument is enough for any language.
                switch (lang)
                {
                    case Languages.Spanish: return "No instalado. Se descargará en {0} la primera vez que se necesite.";
                    case Languages.Chinese: return "未安装。首次需要时将下载到 {0}。";
                    case Languages.ChineseTrad: return "未安裝。第一次需要時會下載到 {0}。";
                    case Languages.German: return "Nicht installiert. Wird bei der ersten Verwendung nach {0} heruntergeladen.";
                    case Languages.Turkish: return "Yüklü değil. İlk gerektiğinde {0} konumuna indirilecek.";
                    // Georgian and Hungarian put {0} after a colon at the end of the sentence,
                    // just before the final period. Here the value ends the sentence rather than
                    // sitting in the middle.
                    case Languages.Georgian: return "არ არის დაყენებული. პირველი საჭიროებისას ჩამოიტვირთება აქ: {0}.";
                    case Languages.Russian: return "Не установлено. Будет загружено в {0} при первой необходимости.";
                    case Languages.Portuguese: return "Não instalado. Será transferido para {0} quando for necessário pela primeira vez.";
                    case Languages.Brazilian: return "Não instalado. Será baixado para {0} quando for necessário pela primeira vez.";
                    case Languages.Japanese: return "インストールされていません。初めて必要になったときに {0} にダウンロードされます。";
                    case Languages.Arabic: return "غير مثبت. سيتم تنزيله إلى {0} عند الحاجة إليه لأول مرة.";
                    case Languages.Italian: return "Non installato. Verrà scaricato in {0} al primo utilizzo.";
                    case Languages.Ukrainian: return "Не інстальовано. Буде завантажено до {0}, коли знадобиться вперше.";
                    case Languages.Polish: return "Nie zainstalowano. Zostanie pobrany do {0} przy pierwszym użyciu.";
                    case Languages.Danish: return "Ikke installeret. Den downloades til {0}, første gang der er brug for den.";
                    case Languages.Hungarian: return "Nincs telepítve. Az első használatkor letöltődik ide: {0}.";
                    case Languages.Dutch: return "Niet geïnstalleerd. Wordt gedownload naar {0} wanneer het voor het eerst nodig is.";
                    case Languages.Swedish: return "Inte installerad. Den laddas ned till {0} första gången den behövs.";
                    case Languages.Czech: return "Není nainstalováno. Při prvním použití se stáhne do {0}.";
                    case Languages.Norwegian: return "Ikke installert. Den lastes ned til {0} første gang den trengs.";
                    case Languages.Vietnamese: return "Chưa cài đặt. Sẽ được tải xuống {0} khi cần lần đầu.";
                    // Korean attaches a particle directly after {0} with no space, so the
                    // formatted value runs straight into the following character.
                    case Languages.Korean: return "설치되지 않았습니다. 처음 필요할 때 {0}에 다운로드됩니다.";
                    case Languages.French: return "Non installé. Il sera téléchargé dans {0} à la première utilisation.";
                    // English fallback. Its {0} sits mid-sentence.
                    default: return "Not installed. It will be downloaded to {0} when first needed.";
                }
            }
        }

        /// <summary>
        /// Parenthesized marker with no placeholder, in the same shape as InstallNotCreated. Each
        /// case wraps its word in ASCII parentheses.
        /// </summary>
        public static string InstallFileFound
        {
            get
            {
                // Chinese and ChineseTrad share the same text in this property.
                switch (lang)
                {
                    case Languages.Spanish: return "(encontrado)";
                    case Languages.Chinese: return "(已找到)";
                    case Languages.ChineseTrad: return "(已找到)";
                    case Languages.German: return "(gefunden)";
                    case Languages.Turkish: return "(bulundu)";
                    case Languages.Georgian: return "(ნაპოვნია)";
                    case Languages.Russian: return "(найден)";
                    case Languages.Portuguese: return "(encontrado)";
                    case Languages.Brazilian: return "(encontrado)";
                    // Japanese and Korean, like Vietnamese below, return short forms rather than a
                    // literal "found".
                    case Languages.Japanese: return "(あり)";
                    case Languages.Arabic: return "(موجود)";
                    case Languages.Italian: return "(trovato)";
                    case Languages.Ukrainian: return "(знайдено)";
                    case Languages.Polish: return "(znaleziono)";
                    case Languages.Danish: return "(fundet)";
                    case Languages.Hungarian: return "(megtalálva)";
                    case Languages.Dutch: return "(gevonden)";
                    case Languages.Swedish: return "(hittades)";
                    case Languages.Czech: return "(nalezeno)";
                    case Languages.Norwegian: return "(funnet)";
                    case Languages.Vietnamese: return "(có)";
                    case Languages.Korean: return "(있음)";
                    case Languages.French: return "(présent)";
                    // English fallback, and the last property in this part of Resources2.
                    default: return "(found)";
                }
            }
        }
    }
}
