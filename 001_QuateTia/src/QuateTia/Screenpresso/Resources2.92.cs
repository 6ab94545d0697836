/*
 * Supplies the localized wording for an installation and license summary: how the program was
 * installed, yes/no/none answers, the license tier, where the license was read from, a version
 * label, and whether a file is present or not yet created. Every property is a static getter that
 * reads the shared `lang` value on each call and switches over the `Languages` enum, so changing
 * `lang` changes the next result immediately and nothing is cached. A language with no `case`
 * falls out of the `switch` to the English text returned after it. Two properties hold a `{0}`
 * placeholder that the caller must fill in, and `InstallSourceFile` ends in a separator so text
 * can be appended to it.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Windows.Interop;
using System.Management;
using System.Windows;
using Microsoft.Win32;
using System.Windows.Media.Effects;
using Microsoft.Windows.AI;
using Microsoft.Windows.AI.Imaging;
using System.Windows.Controls;
using Windows.Foundation;
using Microsoft.Web.WebView2.Core;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label for an installation made through an MSI package. Each translation keeps the
        /// literal "MSI" and only the surrounding words change, so the package type reads the same
        /// in every language.
        /// </summary>
        public static string InstallTypeMsi
        {
            get
            {
                // Each `case` returns directly, so no `break` is needed and at most one branch
                // runs; the order of the cases has no effect on the result.
                switch (lang)
                {
                    case Languages.Spanish: return "MSI instalado";
                    case Languages.Chinese: return "已安装的 MSI";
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
                }
                // Reached when `lang` matches none of the 23 cases above, for example the English
                // setting or any enum value added later without a translation here. The English
                // text is therefore the fallback for every language not listed.
                return "MSI installed";
            }
        }

        /// <summary>
        /// Label shown when the installation type cannot be determined. The Chinese and ChineseTrad
        /// cases return identical text, which is allowed because the cases are looked up
        /// independently.
        /// </summary>
        public static string InstallTypeUnknown
        {
            get
            {
                // Same dispatch on `lang` as the other getters; an unlisted language drops through
                // to "Unknown" below.
                switch (lang)
                {
                    case Languages.Spanish: return "Desconocido";
                    case Languages.Chinese: return "未知";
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
                }
                // English fallback, also used for any language value that has no `case` above.
                return "Unknown";
            }
        }

        /// <summary>
        /// Affirmative answer, paired with `InstallNo`. Several languages (German, Danish, Dutch,
        /// Swedish, Norwegian) share the text "Ja" but still need their own `case`, because a
        /// missing case would fall back to English rather than to a related language.
        /// </summary>
        public static string InstallYes
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Sí";
                    case Languages.Chinese: return "是";
                    case Languages.ChineseTrad: return "是";
                    case Languages.German: return "Ja";
                    case Languages.Turkish: return "Evet";
                    case Languages.Georgian: return "დიახ";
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
                }
                // Fallback for languages without a `case`, matching the English pair "Yes"/"No".
                return "Yes";
            }
        }

        /// <summary>
        /// Negative answer paired with `InstallYes`. For Spanish and Italian the translation is
        /// "No", the same as the English fallback, so those two cases return what the default would
        /// have returned anyway.
        /// </summary>
        public static string InstallNo
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "No";
                    case Languages.Chinese: return "否";
                    case Languages.ChineseTrad: return "否";
                    case Languages.German: return "Nein";
                    case Languages.Turkish: return "Hayır";
                    case Languages.Georgian: return "არა";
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
                }
                // English fallback, reached for any `lang` not matched above.
                return "No";
            }
        }

        /// <summary>
        /// Text for "nothing present", which is distinct from the plain negative `InstallNo` in
        /// most languages.
        /// </summary>
        public static string InstallNone
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Ninguno";
                    case Languages.Chinese: return "无";
                    case Languages.ChineseTrad: return "無";
                    case Languages.German: return "Keine";
                    case Languages.Turkish: return "Yok";
                    case Languages.Georgian: return "არცერთი";
                    // In Russian this returns "Нет", the same text `InstallNo` returns for
                    // Russian, so text alone cannot tell these two labels apart in that language.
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
                }
                // English fallback used when no case matches.
                return "None";
            }
        }

        /// <summary>
        /// License tier label that is not translated: the getter ignores `lang` and returns the
        /// same text for every language, unlike its counterpart `InstallLicenseFree`.
        /// </summary>
        public static string InstallLicensePro
        {
            // No `switch` here, so this value stays the same even when `lang` changes.
            get { return "PRO"; }
        }

        /// <summary>
        /// Label for the free license tier, translated per language, unlike `InstallLicensePro`,
        /// which is fixed.
        /// </summary>
        public static string InstallLicenseFree
        {
            get
            {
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
                }
                // English fallback for any language without a `case`.
                return "Free";
            }
        }

        /// <summary>
        /// Prefix that names the activation file as the license source. Every variant keeps the
        /// file name "activation.lic" as-is and ends with a colon and a trailing space, so a caller
        /// can append a path or value directly after it.
        /// </summary>
        public static string InstallSourceFile
        {
            get
            {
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
                    // The French variant puts a space before the colon, following French
                    // typography. It still ends in ": " like the others, so appending text works
                    // the same way.
                    case Languages.French: return "Fichier activation.lic : ";
                }
                // English fallback; like every variant it ends with ": ", so appending a value
                // such as a path yields text of the form "activation.lic file: value".
                return "activation.lic file: ";
            }
        }

        /// <summary>
        /// Label naming the settings file as the license source. Each variant keeps the literal
        /// "settings.xml" in parentheses, so the file name is the same in every language; unlike
        /// `InstallSourceFile`, it has no trailing separator.
        /// </summary>
        public static string InstallSourceSettings
        {
            get
            {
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
                    // The Korean text has no space before the parenthesis, so this variant differs
                    // in spacing from the others.
                    case Languages.Korean: return "설정 파일(settings.xml)";
                    case Languages.French: return "Fichier de paramètres (settings.xml)";
                }
                // English fallback when `lang` has no matching case.
                return "Settings file (settings.xml)";
            }
        }

        /// <summary>
        /// Composite-format template: the `{0}` placeholder must be filled by the caller. For
        /// example, formatting it with the argument "5" gives "(version 5)" through the default
        /// branch.
        /// </summary>
        public static string InstallVersion0
        {
            get
            {
                // French has no `case` in this `switch`, so for French the getter returns the
                // default "(version {0})" below. Spanish is listed last, which makes no difference
                // to the result because the cases are independent.
                switch (lang)
                {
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
                    // The Hungarian template puts the placeholder before the word, so formatting
                    // it with "5" gives "(5 verzió)". Callers should not depend on where the
                    // version number appears within the text.
                    case Languages.Hungarian: return "({0} verzió)";
                    case Languages.Dutch: return "(versie {0})";
                    case Languages.Swedish: return "(version {0})";
                    case Languages.Czech: return "(verze {0})";
                    case Languages.Norwegian: return "(versjon {0})";
                    case Languages.Vietnamese: return "(phiên bản {0})";
                    case Languages.Korean: return "(버전 {0})";
                    case Languages.Spanish: return "(versión {0})";
                }
                // Default template, reached for French and for any language not listed; it still
                // contains `{0}` and must be formatted before it is shown.
                return "(version {0})";
            }
        }

        /// <summary>
        /// Parenthesized suffix marking an item that does not exist yet. Its wording and form match
        /// the other parenthesized status labels, `InstallFileFound` and `InstallVersion0`.
        /// </summary>
        public static string InstallNotCreated
        {
            get
            {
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
                }
                // English fallback for languages without a `case`.
                return "(not created yet)";
            }
        }

        /// <summary>
        /// Sentence template with one `{0}` placeholder for a download location; the position of
        /// the placeholder varies by language. For example, formatting the English fallback with
        /// the path "C:\\Data" gives "Not installed. It will be downloaded to C:\\Data when first
        /// needed."
        /// </summary>
        public static string InstallNotInstalled0
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "No instalado. Se descargará en {0} la primera vez que se necesite.";
                    case Languages.Chinese: return "未安装。首次需要时将下载到 {0}。";
                    case Languages.ChineseTrad: return "未安裝。第一次需要時會下載到 {0}。";
                    case Languages.German: return "Nicht installiert. Wird bei der ersten Verwendung nach {0} heruntergeladen.";
                    case Languages.Turkish: return "Yüklü değil. İlk gerektiğinde {0} konumuna indirilecek.";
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
                    case Languages.Korean: return "설치되지 않았습니다. 처음 필요할 때 {0}에 다운로드됩니다.";
                    case Languages.French: return "Non installé. Il sera téléchargé dans {0} à la première utilisation.";
                }
                // Fallback template, still holding `{0}`; an unformatted result would show the
                // literal braces.
                return "Not installed. It will be downloaded to {0} when first needed.";
            }
        }

        /// <summary>
        /// Parenthesized suffix marking that a file is present; it is the positive counterpart of
        /// `InstallNotCreated`.
        /// </summary>
        public static string InstallFileFound
        {
            get
            {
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
                }
                // English fallback, returned for any `lang` value that has no `case` above.
                return "(found)";
            }
        }
    }
}
