/*
 * Supplies interface text for two clipboard copy options, a notice about updating through a signed
 * MSIX package, and the labels of an installation diagnostics dialog, each in the language held by
 * one shared static field. Every text property is a getter that switches on that field at the
 * moment it is read and returns a string literal from the matching case. Any value without a case
 * breaks out of the switch to a final English return, so a getter never yields null and never
 * throws. Nothing is cached or precomputed, so a change to the shared language shows up on the
 * very next read of any property.
 */
namespace QuateTia.Screenpresso {
    public static partial class Resources2 {


        /// <summary>
        /// Internal, so only code in this assembly can read this notice, unlike the public labels.
        /// The text tells the user to update by opening a newer signed MSIX package and following
        /// the Windows prompts, not through any action inside the program. Portuguese and Brazilian
        /// have separate, differently worded cases, as do Chinese and ChineseTrad. No table is
        /// shared between getters, so supporting another language means adding its case here and in
        /// every other property of this class.
        /// </summary>
        internal static string MsixUpdateNotice {
            get {
                // Each matching case returns directly, so nothing after the switch runs for a
                // listed language.
                switch (lang) {
                case Languages.Spanish:
                    return "Esta versión de Screenpresso se actualiza con un instalador MSIX. Para actualizarla, abra el instalador MSIX firmado de una versión más reciente y siga las indicaciones de Windows.";
                case Languages.Chinese:
                    return "此版本的 Screenpresso 通过 MSIX 安装程序更新。若要更新，请打开较新版本的已签名 MSIX 安装程序，然后按照 Windows 的提示操作。";
                case Languages.ChineseTrad:
                    return "此版本的 Screenpresso 透過 MSIX 安裝程式更新。若要更新，請開啟較新版本的已簽署 MSIX 安裝程式，然後依照 Windows 的提示操作。";
                case Languages.German:
                    return "Diese Version von Screenpresso wird mit einem MSIX-Installationsprogramm aktualisiert. Öffnen Sie zum Aktualisieren das signierte MSIX-Installationsprogramm einer neueren Version und folgen Sie den Anweisungen von Windows.";
                case Languages.Turkish:
                    return "Bu Screenpresso sürümü bir MSIX yükleyicisiyle güncelleştirilir. Güncelleştirmek için daha yeni bir sürümün imzalı MSIX yükleyicisini açın ve Windows yönergelerini izleyin.";
                case Languages.Georgian:
                    return "Screenpresso-ს ეს ვერსია MSIX ინსტალერით ახლდება. განსაახლებლად გახსენით უფრო ახალი ვერსიის ხელმოწერილი MSIX ინსტალერი და მიჰყევით Windows-ის მითითებებს.";
                case Languages.Russian:
                    return "Эта версия Screenpresso обновляется с помощью установщика MSIX. Чтобы обновить ее, откройте подписанный установщик MSIX более новой версии и следуйте указаниям Windows.";
                case Languages.Portuguese:
                    // European Portuguese wording; the Brazilian case just below differs in
                    // phrasing, which is why the two cannot share one case.
                    return "Esta versão do Screenpresso é atualizada com um instalador MSIX. Para a atualizar, abra o instalador MSIX assinado de uma versão mais recente e siga as instruções do Windows.";
                case Languages.Brazilian:
                    return "Esta versão do Screenpresso é atualizada usando um instalador MSIX. Para atualizá-la, abra o instalador MSIX assinado de uma versão mais recente e siga as instruções do Windows.";
                case Languages.Japanese:
                    return "このバージョンの Screenpresso は MSIX インストーラーで更新されます。更新するには、新しいバージョンの署名済み MSIX インストーラーを開き、Windows の指示に従ってください。";
                case Languages.Arabic:
                    return "يتم تحديث هذا الإصدار من Screenpresso باستخدام مثبت MSIX. لتحديثه، افتح مثبت MSIX الموقّع لإصدار أحدث واتبع مطالبات Windows.";
                case Languages.Italian:
                    return "Questa versione di Screenpresso viene aggiornata con un programma di installazione MSIX. Per aggiornarla, aprire il programma di installazione MSIX firmato di una versione più recente e seguire le istruzioni di Windows.";
                case Languages.Ukrainian:
                    return "Ця версія Screenpresso оновлюється за допомогою інсталятора MSIX. Щоб оновити її, відкрийте підписаний інсталятор MSIX новішої версії та дотримуйтеся вказівок Windows.";
                case Languages.Polish:
                    return "Ta wersja programu Screenpresso jest aktualizowana za pomocą instalatora MSIX. Aby ją zaktualizować, otwórz podpisany instalator MSIX nowszej wersji i postępuj zgodnie z instrukcjami systemu Windows.";
                case Languages.Danish:
                    return "Denne version af Screenpresso opdateres med et MSIX-installationsprogram. Åbn det signerede MSIX-installationsprogram til en nyere version, og følg Windows-anvisningerne for at opdatere den.";
                case Languages.Hungarian:
                    return "A Screenpresso ezen verziója MSIX-telepítővel frissül. A frissítéshez nyissa meg egy újabb verzió aláírt MSIX-telepítőjét, és kövesse a Windows utasításait.";
                case Languages.Dutch:
                    return "Deze versie van Screenpresso wordt bijgewerkt met een MSIX-installatieprogramma. Open het ondertekende MSIX-installatieprogramma van een nieuwere versie en volg de aanwijzingen van Windows om deze bij te werken.";
                case Languages.Swedish:
                    return "Den här versionen av Screenpresso uppdateras med ett MSIX-installationsprogram. Uppdatera den genom att öppna det signerade MSIX-installationsprogrammet för en nyare version och följa anvisningarna i Windows.";
                case Languages.Czech:
                    return "Tato verze aplikace Screenpresso se aktualizuje pomocí instalačního programu MSIX. Chcete-li ji aktualizovat, otevřete podepsaný instalační program MSIX novější verze a postupujte podle pokynů systému Windows.";
                case Languages.Norwegian:
                    return "Denne versjonen av Screenpresso oppdateres med et MSIX-installasjonsprogram. Åpne det signerte MSIX-installasjonsprogrammet for en nyere versjon, og følg instruksjonene i Windows for å oppdatere den.";
                case Languages.Vietnamese:
                    return "Phiên bản Screenpresso này được cập nhật bằng bộ cài MSIX. Để cập nhật, mở bộ cài MSIX đã ký của phiên bản mới hơn và làm theo hướng dẫn của Windows.";
                case Languages.Korean:
                    return "이 Screenpresso 버전은 MSIX 설치 파일로 업데이트합니다. 업데이트하려면 더 최신 버전의 서명된 MSIX 설치 파일을 열고 Windows 안내를 따르세요.";
                case Languages.French:
                    return "Cette version de Screenpresso se met à jour à l'aide d'un fichier d'installation MSIX. Pour la mettre à jour, ouvrez le fichier MSIX signé d'une version plus récente et suivez les instructions de Windows.";
                // Unlisted values break rather than return, which makes the English sentence below
                // the single fallback. A Languages member added later gets English here until a
                // case is written for it.
                default:
                    break;
                }

                // Reached for English and for any value with no case above. Because the fallback
                // is a literal, the notice can never come back empty or null.
                return "This version of Screenpresso is updated using an MSIX installer. To update it, open the signed MSIX installer for a newer version and follow the Windows prompts.";
            }
        }

        /// <summary>
        /// Label for the clipboard choice where only the captured picture is placed on the
        /// clipboard. It forms a pair with CopyExitImageAndFilePath, which names the choice that
        /// also adds the file path. Both should be worded as a matching pair in every language so a
        /// user can tell the two options apart at a glance.
        /// </summary>
        public static string CopyExitImageOnly {
            get {
                // Same lookup as the notice above: the first matching case returns, and anything
                // unmatched falls through to English.
                switch (lang) {
                case Languages.Spanish:
                    return "Solo la imagen en el portapapeles";
                case Languages.Chinese:
                    return "剪贴板中仅包含图像";
                case Languages.ChineseTrad:
                    return "剪貼簿中只有影像";
                case Languages.German:
                    return "Nur Bild in der Zwischenablage";
                case Languages.Turkish:
                    return "Panoda yalnızca görüntü";
                case Languages.Georgian:
                    return "მხოლოდ სურათი ბუფერში";
                case Languages.Russian:
                    return "Только изображение в буфере обмена";
                case Languages.Portuguese:
                    return "Apenas a imagem na área de transferência";
                case Languages.Brazilian:
                    return "Somente a imagem na área de transferência";
                case Languages.Japanese:
                    return "クリップボードに画像のみ";
                case Languages.Arabic:
                    return "الصورة فقط في الحافظة";
                case Languages.Italian:
                    return "Solo immagine negli Appunti";
                case Languages.Ukrainian:
                    return "Лише зображення в буфері обміну";
                case Languages.Polish:
                    return "Tylko obraz w schowku";
                case Languages.Danish:
                    return "Kun billede i Udklipsholder";
                case Languages.Hungarian:
                    return "Csak a kép a vágólapon";
                case Languages.Dutch:
                    return "Alleen afbeelding op het klembord";
                case Languages.Swedish:
                    return "Endast bild i Urklipp";
                case Languages.Czech:
                    return "Pouze obrázek ve schránce";
                case Languages.Norwegian:
                    return "Bare bilde på utklippstavlen";
                case Languages.Vietnamese:
                    return "Chỉ sao chép ảnh vào bảng nhớ tạm";
                case Languages.Korean:
                    return "클립보드에 이미지만 복사";
                case Languages.French:
                    return "Image seule dans le presse-papiers";
                // Breaking here instead of returning keeps one English string as the fallback for
                // every unlisted value.
                default:
                    break;
                }

                // English text, also returned for any language without its own case above.
                return "Image only in clipboard";
            }
        }

        /// <summary>
        /// Label for the second clipboard choice, which adds the saved file's path next to the
        /// image. Most translations keep a literal plus sign between the two parts, while the
        /// Vietnamese and Korean texts join them with a word, so the two options differ there in
        /// wording rather than by that symbol.
        /// </summary>
        public static string CopyExitImageAndFilePath {
            get {
                // Evaluated once per read, so the label matches the language current at the moment
                // the property is accessed.
                switch (lang) {
                case Languages.Spanish:
                    return "Imagen + ruta del archivo en el portapapeles";
                case Languages.Chinese:
                    return "剪贴板中包含图像 + 文件路径";
                case Languages.ChineseTrad:
                    return "剪貼簿中有影像 + 檔案路徑";
                case Languages.German:
                    return "Bild + Dateipfad in der Zwischenablage";
                case Languages.Turkish:
                    return "Panoda görüntü + dosya yolu";
                case Languages.Georgian:
                    return "სურათი + ფაილის მისამართი ბუფერში";
                case Languages.Russian:
                    return "Изображение + путь к файлу в буфере обмена";
                case Languages.Portuguese:
                    return "Imagem + caminho do ficheiro na área de transferência";
                case Languages.Brazilian:
                    return "Imagem + caminho do arquivo na área de transferência";
                case Languages.Japanese:
                    return "クリップボードに画像 + ファイル パス";
                case Languages.Arabic:
                    return "الصورة + مسار الملف في الحافظة";
                case Languages.Italian:
                    return "Immagine + percorso del file negli Appunti";
                case Languages.Ukrainian:
                    return "Зображення + шлях до файлу в буфері обміну";
                case Languages.Polish:
                    return "Obraz + ścieżka pliku w schowku";
                case Languages.Danish:
                    return "Billede + filsti i Udklipsholder";
                case Languages.Hungarian:
                    return "Kép + fájl elérési útja a vágólapon";
                case Languages.Dutch:
                    return "Afbeelding + bestandspad op het klembord";
                case Languages.Swedish:
                    return "Bild + sökväg i Urklipp";
                case Languages.Czech:
                    return "Obrázek + cesta k souboru ve schránce";
                case Languages.Norwegian:
                    return "Bilde + filbane på utklippstavlen";
                case Languages.Vietnamese:
                    return "Ảnh và đường dẫn tệp trong bảng nhớ tạm";
                case Languages.Korean:
                    return "클립보드에 이미지와 파일 경로 복사";
                case Languages.French:
                    return "Image + chemin du fichier dans le presse-papiers";
                default:
                    break;
                }

                // Fallback for English and for every value with no case above.
                return "Image + file path in clipboard";
            }
        }

        /// <summary>
        /// Title of the diagnostics dialog. Every literal ends with the single ellipsis character
        /// U+2026, not three periods; keep that character when editing so all languages look the
        /// same. The French text uses a typographic apostrophe, while the Italian description text
        /// uses a straight one.
        /// </summary>
        public static string InstallDiagnosticsTitle {
            get {
                // Cases are written one per line, but the logic is the same: the first match
                // returns, and anything else breaks to the English return below.
                switch (lang) {
                case Languages.Spanish: return "Diagnóstico de instalación…";
                case Languages.Chinese: return "安装诊断…";
                case Languages.ChineseTrad: return "安裝診斷…";
                case Languages.German: return "Installationsdiagnose…";
                case Languages.Turkish: return "Yükleme tanılama…";
                case Languages.Georgian: return "ინსტალაციის დიაგნოსტიკა…";
                case Languages.Russian: return "Диагностика установки…";
                case Languages.Portuguese: return "Diagnóstico da instalação…";
                case Languages.Brazilian: return "Diagnóstico da instalação…";
                case Languages.Japanese: return "インストールの診断…";
                case Languages.Arabic: return "تشخيص التثبيت…";
                case Languages.Italian: return "Diagnostica dell'installazione…";
                case Languages.Ukrainian: return "Діагностика інсталяції…";
                case Languages.Polish: return "Diagnostyka instalacji…";
                case Languages.Danish: return "Installationsdiagnosticering…";
                case Languages.Hungarian: return "Telepítési diagnosztika…";
                case Languages.Dutch: return "Installatiediagnose…";
                case Languages.Swedish: return "Installationsdiagnostik…";
                case Languages.Czech: return "Diagnostika instalace…";
                case Languages.Norwegian: return "Installasjonsdiagnostikk…";
                case Languages.Vietnamese: return "Chẩn đoán cài đặt…";
                case Languages.Korean: return "설치 진단…";
                case Languages.French: return "Diagnostic d’installation…";
                default: break;
                }
                // Fallback for English and uncovered values; it also ends with the ellipsis
                // character.
                return "Install diagnostics…";
            }
        }

        /// <summary>
        /// Explanatory text for the dialog. It says what the report covers and asks the user to
        /// copy it when contacting support. Its wording should stay consistent with the
        /// InstallCopyReport label, which names the copy action it refers to.
        /// </summary>
        public static string InstallDescription {
            get {
                // One switch read per access; there is no per-language caching.
                switch (lang) {
                case Languages.Spanish: return "Muestra cómo está instalada esta copia de Screenpresso y qué archivos utiliza. Copie este informe cuando se ponga en contacto con el soporte técnico.";
                case Languages.Chinese: return "显示此 Screenpresso 副本的安装方式及其使用的文件。联系支持人员时，请复制此报告。";
                case Languages.ChineseTrad: return "顯示此 Screenpresso 複本的安裝方式及其使用的檔案。聯絡支援人員時，請複製此報告。";
                case Languages.German: return "Zeigt, wie diese Kopie von Screenpresso installiert ist und welche Dateien sie verwendet. Kopieren Sie diesen Bericht, wenn Sie den Support kontaktieren.";
                case Languages.Turkish: return "Bu Screenpresso kopyasının nasıl yüklendiğini ve hangi dosyaları kullandığını gösterir. Destek ekibine başvururken bu raporu kopyalayın.";
                case Languages.Georgian: return "აჩვენებს, როგორ არის დაყენებული Screenpresso-ს ეს ასლი და რომელ ფაილებს იყენებს. მხარდაჭერასთან დაკავშირებისას დააკოპირეთ ეს ანგარიში.";
                case Languages.Russian: return "Показывает, как установлена эта копия Screenpresso и какие файлы она использует. Скопируйте этот отчет при обращении в службу поддержки.";
                case Languages.Portuguese: return "Mostra como esta cópia do Screenpresso está instalada e que ficheiros utiliza. Copie este relatório quando contactar o suporte.";
                case Languages.Brazilian: return "Mostra como esta cópia do Screenpresso está instalada e quais arquivos ela usa. Copie este relatório ao entrar em contato com o suporte.";
                case Languages.Japanese: return "この Screenpresso のコピーのインストール方法と使用しているファイルを表示します。サポートに問い合わせる際は、このレポートをコピーしてください。";
                case Languages.Arabic: return "يعرض طريقة تثبيت نسخة Screenpresso هذه والملفات التي تستخدمها. انسخ هذا التقرير عند الاتصال بالدعم.";
                case Languages.Italian: return "Mostra come è installata questa copia di Screenpresso e quali file utilizza. Copiare questo rapporto quando si contatta l'assistenza.";
                case Languages.Ukrainian: return "Показує, як інстальовано цю копію Screenpresso і які файли вона використовує. Скопіюйте цей звіт, коли звертатиметеся до служби підтримки.";
                case Languages.Polish: return "Pokazuje, jak zainstalowano tę kopię programu Screenpresso i jakich plików używa. Skopiuj ten raport, kontaktując się z pomocą techniczną.";
                case Languages.Danish: return "Viser, hvordan denne kopi af Screenpresso er installeret, og hvilke filer den bruger. Kopiér denne rapport, når du kontakter support.";
                case Languages.Hungarian: return "Megmutatja, hogyan van telepítve a Screenpresso ezen példánya, és mely fájlokat használja. Ha az ügyfélszolgálathoz fordul, másolja ki ezt a jelentést.";
                case Languages.Dutch: return "Toont hoe deze kopie van Screenpresso is geïnstalleerd en welke bestanden deze gebruikt. Kopieer dit rapport wanneer u contact opneemt met de ondersteuning.";
                case Languages.Swedish: return "Visar hur den här kopian av Screenpresso är installerad och vilka filer den använder. Kopiera den här rapporten när du kontaktar supporten.";
                case Languages.Czech: return "Zobrazuje, jak je tato kopie aplikace Screenpresso nainstalována a které soubory používá. Při kontaktování podpory tuto zprávu zkopírujte.";
                case Languages.Norwegian: return "Viser hvordan denne kopien av Screenpresso er installert, og hvilke filer den bruker. Kopier denne rapporten når du kontakter brukerstøtte.";
                case Languages.Vietnamese: return "Hiển thị cách cài đặt bản Screenpresso này và các tệp được sử dụng. Hãy sao chép báo cáo khi liên hệ hỗ trợ.";
                case Languages.Korean: return "이 Screenpresso가 설치된 방식과 사용하는 파일을 보여 줍니다. 지원팀에 문의할 때 이 보고서를 복사하세요.";
                case Languages.French: return "Indique comment cette copie de Screenpresso est installée et quels fichiers elle utilise. Copiez ce rapport lorsque vous contactez le support.";
                default: break;
                }
                // English fallback, returned for any language without a case above.
                return "Shows how this copy of Screenpresso is installed and which files it uses. Copy this report when you contact support.";
            }
        }

        /// <summary>
        /// Progress text that ends in the ellipsis character, for the time while report data is
        /// being gathered. The getter itself gathers nothing and returns at once; it only picks a
        /// literal.
        /// </summary>
        public static string InstallCollecting {
            get {
                // The same single read of the shared field decides the language for this call.
                switch (lang) {
                case Languages.Spanish: return "Recopilando información…";
                case Languages.Chinese: return "正在收集信息…";
                case Languages.ChineseTrad: return "正在收集資訊…";
                case Languages.German: return "Informationen werden gesammelt…";
                case Languages.Turkish: return "Bilgiler toplanıyor…";
                case Languages.Georgian: return "მიმდინარეობს ინფორმაციის შეგროვება…";
                case Languages.Russian: return "Сбор сведений…";
                case Languages.Portuguese: return "A recolher informações…";
                case Languages.Brazilian: return "Coletando informações…";
                case Languages.Japanese: return "情報を収集しています…";
                case Languages.Arabic: return "جارٍ جمع المعلومات…";
                case Languages.Italian: return "Raccolta delle informazioni…";
                case Languages.Ukrainian: return "Збирання відомостей…";
                case Languages.Polish: return "Zbieranie informacji…";
                case Languages.Danish: return "Indsamler oplysninger…";
                case Languages.Hungarian: return "Információk gyűjtése…";
                case Languages.Dutch: return "Gegevens verzamelen…";
                case Languages.Swedish: return "Samlar in information…";
                case Languages.Czech: return "Shromažďování informací…";
                case Languages.Norwegian: return "Samler inn informasjon…";
                case Languages.Vietnamese: return "Đang thu thập thông tin…";
                case Languages.Korean: return "정보 수집 중…";
                case Languages.French: return "Collecte des informations…";
                default: break;
                }
                // English fallback, used for any unlisted value.
                return "Collecting information…";
            }
        }

        /// <summary>
        /// Label for the copy action on the report. Portuguese and Brazilian return the same
        /// literal here, but each keeps its own case so either can change later without affecting
        /// the other.
        /// </summary>
        public static string InstallCopyReport {
            get {
                // First matching case returns; unlisted values reach the English return.
                switch (lang) {
                case Languages.Spanish: return "Copiar el informe";
                case Languages.Chinese: return "复制报告";
                case Languages.ChineseTrad: return "複製報告";
                case Languages.German: return "Bericht kopieren";
                case Languages.Turkish: return "Raporu kopyala";
                case Languages.Georgian: return "ანგარიშის კოპირება";
                case Languages.Russian: return "Копировать отчет";
                case Languages.Portuguese: return "Copiar relatório";
                case Languages.Brazilian: return "Copiar relatório";
                case Languages.Japanese: return "レポートをコピー";
                case Languages.Arabic: return "نسخ التقرير";
                case Languages.Italian: return "Copia rapporto";
                case Languages.Ukrainian: return "Копіювати звіт";
                case Languages.Polish: return "Kopiuj raport";
                case Languages.Danish: return "Kopiér rapport";
                case Languages.Hungarian: return "Jelentés másolása";
                case Languages.Dutch: return "Rapport kopiëren";
                case Languages.Swedish: return "Kopiera rapport";
                case Languages.Czech: return "Kopírovat zprávu";
                case Languages.Norwegian: return "Kopier rapport";
                case Languages.Vietnamese: return "Sao chép báo cáo";
                case Languages.Korean: return "보고서 복사";
                case Languages.French: return "Copier le rapport";
                default: break;
                }
                // English fallback for any language without a case.
                return "Copy report";
            }
        }

        /// <summary>
        /// Label for the version field. French has no case, so for French the switch reaches
        /// default and the final return gives "Version", which is also the French spelling. German,
        /// Danish and Swedish return that same spelling through explicit cases. Adding a French
        /// case would not change what French users see unless the text differs.
        /// </summary>
        public static string InstallVersion {
            get {
                // Same lookup pattern; only the set of listed cases differs from the other
                // getters.
                switch (lang) {
                case Languages.Spanish: return "Versión";
                case Languages.Chinese: return "版本";
                case Languages.ChineseTrad: return "版本";
                case Languages.German: return "Version";
                case Languages.Turkish: return "Sürüm";
                case Languages.Georgian: return "ვერსია";
                case Languages.Russian: return "Версия";
                case Languages.Portuguese: return "Versão";
                case Languages.Brazilian: return "Versão";
                case Languages.Japanese: return "バージョン";
                case Languages.Arabic: return "الإصدار";
                case Languages.Italian: return "Versione";
                case Languages.Ukrainian: return "Версія";
                case Languages.Polish: return "Wersja";
                case Languages.Danish: return "Version";
                case Languages.Hungarian: return "Verzió";
                case Languages.Dutch: return "Versie";
                case Languages.Swedish: return "Version";
                case Languages.Czech: return "Verze";
                case Languages.Norwegian: return "Versjon";
                case Languages.Vietnamese: return "Phiên bản";
                case Languages.Korean: return "버전";
                // Any value not listed, French included, leaves here for the shared English
                // return.
                default: break;
                }
                // Returned for English, French and any other value without a case above.
                return "Version";
            }
        }

        /// <summary>
        /// Label for the build identifier. German, Italian, Danish, Hungarian, Dutch, Swedish and
        /// Norwegian return the English word unchanged, while the other languages translate it.
        /// Seeing this string therefore does not reveal which language is active.
        /// </summary>
        public static string InstallBuild {
            get {
                // First matching case returns; everything else falls through to the English text.
                switch (lang) {
                case Languages.Spanish: return "Compilación";
                case Languages.Chinese: return "内部版本";
                case Languages.ChineseTrad: return "組建";
                case Languages.German: return "Build";
                case Languages.Turkish: return "Derleme";
                case Languages.Georgian: return "ანაწყობი";
                case Languages.Russian: return "Сборка";
                case Languages.Portuguese: return "Compilação";
                case Languages.Brazilian: return "Compilação";
                case Languages.Japanese: return "ビルド";
                case Languages.Arabic: return "البنية";
                case Languages.Italian: return "Build";
                case Languages.Ukrainian: return "Збірка";
                case Languages.Polish: return "Kompilacja";
                case Languages.Danish: return "Build";
                case Languages.Hungarian: return "Build";
                case Languages.Dutch: return "Build";
                case Languages.Swedish: return "Build";
                case Languages.Czech: return "Sestavení";
                case Languages.Norwegian: return "Build";
                case Languages.Vietnamese: return "Bản dựng";
                case Languages.Korean: return "빌드";
                case Languages.French: return "Compilation";
                default: break;
                }
                // English fallback, used for any value without its own case.
                return "Build";
            }
        }
    }
}
