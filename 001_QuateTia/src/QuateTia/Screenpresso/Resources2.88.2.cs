/*
 * Supplies user-interface text in the current language, one read-only static property per message,
 * as part of a partial class whose other parts are shown elsewhere. Each getter switches on the
 * shared `lang` value and returns a fixed string literal for that language, with English as the
 * fallback. Nothing is cached: every read re-evaluates `lang`, so a language change takes effect
 * on the next access. A caller that stores a returned string keeps the old wording until it reads
 * the property again. The texts cover an MSIX update notice, the two clipboard choices offered on
 * copy-and-exit, and the labels and status text of an install diagnostics report.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Tells the user that this copy is updated by opening a newer signed MSIX installer rather
		/// than by an in-app step. It is internal while its sibling properties are public, so only
		/// code in the same assembly can read it.
		/// </summary>
		internal static string MsixUpdateMessage
		{
			get
			{
				// `lang` is read fresh on every get, and its value is matched against the
				// `Languages` cases below. A value with no matching case, including English or any
				// language without a translation here, takes the `default` branch.
				switch (lang)
				{
					// In a C# switch the position of `default` has no effect on matching: it is
					// chosen only when no `case` label equals `lang`, so keeping it first does not
					// shadow the language cases that follow.
					default:
						// The English text is the fallback for every unlisted language, so
						// changing its meaning should go together with updating each translated
						// line below, or users in other languages will see a different
						// instruction.
						return "This version of Screenpresso is updated using an MSIX installer. To update it, open the signed MSIX installer for a newer version and follow the Windows prompts.";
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
						// Russian
						return "Эта версия Screenpresso обновляется с помощью установщика MSIX. Чтобы обновить ее, откройте подписанный установщик MSIX более новой версии и следуйте указаниям Windows.";
					// Portuguese and Brazilian are separate enum cases with different wording (for
					// example "a atualizar" against "atualizá-la"), so merging them under one
					// label would change what one of the two groups sees.
					case Languages.Portuguese:
						return "Esta versão do Screenpresso é atualizada com um instalador MSIX. Para a atualizar, abra o instalador MSIX assinado de uma versão mais recente e siga as instruções do Windows.";
					case Languages.Brazilian:
						return "Esta versão do Screenpresso é atualizada usando um instalador MSIX. Para atualizá-la, abra o instalador MSIX assinado de uma versão mais recente e siga as instruções do Windows.";
					case Languages.Japanese:
						return "このバージョンの Screenpresso は MSIX インストーラーで更新されます。更新するには、新しいバージョンの署名済み MSIX インストーラーを開き、Windows の指示に従ってください。";
					// This string is right-to-left text stored like any other literal; the getter
					// returns it unchanged, and the mixed Latin product and format names stay
					// embedded in it.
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
				}
			}
		}

		/// <summary>
		/// One of a pair with the next property: this text names the clipboard choice that holds
		/// only the image, while the other adds the file path. Wording in both should stay parallel
		/// so the two options remain easy to tell apart.
		/// </summary>
		public static string CopyExitImageOnly
		{
			get
			{
				// Same lookup as the other getters: each access switches on the current `lang`, so
				// a menu or button built from this text must read the property again to follow a
				// language change.
				switch (lang)
				{
					default:
						return "Image only in clipboard";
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
						// Russian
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
						// Here and in the Korean line the wording speaks of copying to the
						// clipboard, while most languages describe the clipboard contents; both
						// name the same image-only choice.
						return "Chỉ sao chép ảnh vào bảng nhớ tạm";
					case Languages.Korean:
						return "클립보드에 이미지만 복사";
					case Languages.French:
						return "Image seule dans le presse-papiers";
				}
			}
		}

		/// <summary>
		/// Names the clipboard choice that holds both the image and its file path, as opposed to
		/// the image-only text above. Most translations keep the literal plus sign as the joiner,
		/// matching the English form.
		/// </summary>
		public static string CopyExitImageAndFilePath
		{
			get
			{
				switch (lang)
				{
					default:
						return "Image + file path in clipboard";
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
						// Russian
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
						// The Vietnamese and Korean texts use a word for "and" instead of the plus
						// sign, so a caller must not split on "+" to pull the two parts apart.
						return "Ảnh và đường dẫn tệp trong bảng nhớ tạm";
					case Languages.Korean:
						return "클립보드에 이미지와 파일 경로 복사";
					case Languages.French:
						return "Image + chemin du fichier dans le presse-papiers";
				}
			}
		}

		/// <summary>
		/// Title text for the diagnostics view. The trailing "…" in every language is the single
		/// Unicode ellipsis character, not three periods, so string length and comparisons count it
		/// as one character.
		/// </summary>
		public static string InstallDiagnosticsTitle
		{
			get
			{
				switch (lang)
				{
					default:
						return "Install diagnostics…";
					case Languages.Spanish:
						return "Diagnóstico de instalación…";
					case Languages.Chinese:
						return "安装诊断…";
					case Languages.ChineseTrad:
						return "安裝診斷…";
					case Languages.German:
						return "Installationsdiagnose…";
					case Languages.Turkish:
						return "Yükleme tanılama…";
					case Languages.Georgian:
						return "ინსტალაციის დიაგნოსტიკა…";
					case Languages.Russian:
						// Russian
						return "Диагностика установки…";
					case Languages.Portuguese:
						return "Diagnóstico da instalação…";
					// Portuguese and Brazilian return identical text here but keep separate cases,
					// so either can be reworded later without touching the other.
					case Languages.Brazilian:
						return "Diagnóstico da instalação…";
					case Languages.Japanese:
						return "インストールの診断…";
					case Languages.Arabic:
						return "تشخيص التثبيت…";
					case Languages.Italian:
						return "Diagnostica dell'installazione…";
					case Languages.Ukrainian:
						return "Діагностика інсталяції…";
					case Languages.Polish:
						return "Diagnostyka instalacji…";
					case Languages.Danish:
						return "Installationsdiagnosticering…";
					case Languages.Hungarian:
						return "Telepítési diagnosztika…";
					case Languages.Dutch:
						return "Installatiediagnose…";
					case Languages.Swedish:
						return "Installationsdiagnostik…";
					case Languages.Czech:
						return "Diagnostika instalace…";
					case Languages.Norwegian:
						return "Installasjonsdiagnostikk…";
					case Languages.Vietnamese:
						return "Chẩn đoán cài đặt…";
					case Languages.Korean:
						return "설치 진단…";
					case Languages.French:
						// French uses a typographic apostrophe here, unlike the straight
						// apostrophe in the Italian line above; the returned strings keep these
						// exact characters.
						return "Diagnostic d’installation…";
				}
			}
		}

		/// <summary>
		/// Explanatory text for the diagnostics view: it says the report shows how this copy is
		/// installed and which files it uses, and asks the user to copy the report when contacting
		/// support. The instruction refers to the action labelled by the copy-report property
		/// below, so the two should be reworded together.
		/// </summary>
		public static string InstallDescription
		{
			get
			{
				switch (lang)
				{
					default:
						// This sentence is the default for every language without its own case, so
						// it is also what users of any language added to `Languages` later will
						// see until a translation is listed here.
						return "Shows how this copy of Screenpresso is installed and which files it uses. Copy this report when you contact support.";
					case Languages.Spanish:
						return "Muestra cómo está instalada esta copia de Screenpresso y qué archivos utiliza. Copie este informe cuando se ponga en contacto con el soporte técnico.";
					case Languages.Chinese:
						return "显示此 Screenpresso 副本的安装方式及其使用的文件。联系支持人员时，请复制此报告。";
					case Languages.ChineseTrad:
						return "顯示此 Screenpresso 複本的安裝方式及其使用的檔案。聯絡支援人員時，請複製此報告。";
					case Languages.German:
						return "Zeigt, wie diese Kopie von Screenpresso installiert ist und welche Dateien sie verwendet. Kopieren Sie diesen Bericht, wenn Sie den Support kontaktieren.";
					case Languages.Turkish:
						return "Bu Screenpresso kopyasının nasıl yüklendiğini ve hangi dosyaları kullandığını gösterir. Destek ekibine başvururken bu raporu kopyalayın.";
					case Languages.Georgian:
						return "აჩვენებს, როგორ არის დაყენებული Screenpresso-ს ეს ასლი და რომელ ფაილებს იყენებს. მხარდაჭერასთან დაკავშირებისას დააკოპირეთ ეს ანგარიში.";
					case Languages.Russian:
						// Russian
						return "Показывает, как установлена эта копия Screenpresso и какие файлы она использует. Скопируйте этот отчет при обращении в службу поддержки.";
					case Languages.Portuguese:
						return "Mostra como esta cópia do Screenpresso está instalada e que ficheiros utiliza. Copie este relatório quando contactar o suporte.";
					case Languages.Brazilian:
						return "Mostra como esta cópia do Screenpresso está instalada e quais arquivos ela usa. Copie este relatório ao entrar em contato com o suporte.";
					case Languages.Japanese:
						return "この Screenpresso のコピーのインストール方法と使用しているファイルを表示します。サポートに問い合わせる際は、このレポートをコピーしてください。";
					case Languages.Arabic:
						return "يعرض طريقة تثبيت نسخة Screenpresso هذه والملفات التي تستخدمها. انسخ هذا التقرير عند الاتصال بالدعم.";
					case Languages.Italian:
						return "Mostra come è installata questa copia di Screenpresso e quali file utilizza. Copiare questo rapporto quando si contatta l'assistenza.";
					case Languages.Ukrainian:
						return "Показує, як інстальовано цю копію Screenpresso і які файли вона використовує. Скопіюйте цей звіт, коли звертатиметеся до служби підтримки.";
					case Languages.Polish:
						return "Pokazuje, jak zainstalowano tę kopię programu Screenpresso i jakich plików używa. Skopiuj ten raport, kontaktując się z pomocą techniczną.";
					case Languages.Danish:
						return "Viser, hvordan denne kopi af Screenpresso er installeret, og hvilke filer den bruger. Kopiér denne rapport, når du kontakter support.";
					case Languages.Hungarian:
						return "Megmutatja, hogyan van telepítve a Screenpresso ezen példánya, és mely fájlokat használja. Ha az ügyfélszolgálathoz fordul, másolja ki ezt a jelentést.";
					case Languages.Dutch:
						return "Toont hoe deze kopie van Screenpresso is geïnstalleerd en welke bestanden deze gebruikt. Kopieer dit rapport wanneer u contact opneemt met de ondersteuning.";
					case Languages.Swedish:
						return "Visar hur den här kopian av Screenpresso är installerad och vilka filer den använder. Kopiera den här rapporten när du kontaktar supporten.";
					case Languages.Czech:
						return "Zobrazuje, jak je tato kopie aplikace Screenpresso nainstalována a které soubory používá. Při kontaktování podpory tuto zprávu zkopírujte.";
					case Languages.Norwegian:
						return "Viser hvordan denne kopien av Screenpresso er installert, og hvilke filer den bruker. Kopier denne rapporten når du kontakter brukerstøtte.";
					case Languages.Vietnamese:
						return "Hiển thị cách cài đặt bản Screenpresso này và các tệp được sử dụng. Hãy sao chép báo cáo khi liên hệ hỗ trợ.";
					case Languages.Korean:
						return "이 Screenpresso가 설치된 방식과 사용하는 파일을 보여 줍니다. 지원팀에 문의할 때 이 보고서를 복사하세요.";
					case Languages.French:
						return "Indique comment cette copie de Screenpresso est installée et quels fichiers elle utilise. Copiez ce rapport lorsque vous contactez le support.";
				}
			}
		}

		/// <summary>
		/// Progress text with a trailing single-character ellipsis, like the title above; the
		/// wording reads as an in-progress state, so it fits while the report is still being
		/// gathered.
		/// </summary>
		public static string InstallCollecting
		{
			get
			{
				// As in every getter here, the result depends only on `lang` at the moment of the
				// read, with no parameters and no stored state of its own.
				switch (lang)
				{
					default:
						return "Collecting information…";
					case Languages.Spanish:
						return "Recopilando información…";
					case Languages.Chinese:
						return "正在收集信息…";
					case Languages.ChineseTrad:
						return "正在收集資訊…";
					case Languages.German:
						return "Informationen werden gesammelt…";
					case Languages.Turkish:
						return "Bilgiler toplanıyor…";
					case Languages.Georgian:
						return "მიმდინარეობს ინფორმაციის შეგროვება…";
					case Languages.Russian:
						// Russian
						return "Сбор сведений…";
					case Languages.Portuguese:
						return "A recolher informações…";
					case Languages.Brazilian:
						return "Coletando informações…";
					case Languages.Japanese:
						return "情報を収集しています…";
					case Languages.Arabic:
						return "جارٍ جمع المعلومات…";
					case Languages.Italian:
						return "Raccolta delle informazioni…";
					case Languages.Ukrainian:
						return "Збирання відомостей…";
					case Languages.Polish:
						return "Zbieranie informacji…";
					case Languages.Danish:
						return "Indsamler oplysninger…";
					case Languages.Hungarian:
						return "Információk gyűjtése…";
					case Languages.Dutch:
						return "Gegevens verzamelen…";
					case Languages.Swedish:
						return "Samlar in information…";
					case Languages.Czech:
						return "Shromažďování informací…";
					case Languages.Norwegian:
						return "Samler inn informasjon…";
					case Languages.Vietnamese:
						return "Đang thu thập thông tin…";
					case Languages.Korean:
						return "정보 수집 중…";
					case Languages.French:
						return "Collecte des informations…";
				}
			}
		}

		/// <summary>
		/// Button or action text for copying the report; its wording matches the instruction in the
		/// description text above, which tells the user to copy this report.
		/// </summary>
		public static string InstallCopyReport
		{
			get
			{
				switch (lang)
				{
					default:
						return "Copy report";
					case Languages.Spanish:
						return "Copiar el informe";
					case Languages.Chinese:
						return "复制报告";
					case Languages.ChineseTrad:
						return "複製報告";
					case Languages.German:
						return "Bericht kopieren";
					case Languages.Turkish:
						return "Raporu kopyala";
					case Languages.Georgian:
						return "ანგარიშის კოპირება";
					case Languages.Russian:
						// Russian
						return "Копировать отчет";
					case Languages.Portuguese:
						return "Copiar relatório";
					case Languages.Brazilian:
						return "Copiar relatório";
					case Languages.Japanese:
						return "レポートをコピー";
					case Languages.Arabic:
						return "نسخ التقرير";
					case Languages.Italian:
						return "Copia rapporto";
					case Languages.Ukrainian:
						return "Копіювати звіт";
					case Languages.Polish:
						return "Kopiuj raport";
					case Languages.Danish:
						return "Kopiér rapport";
					case Languages.Hungarian:
						return "Jelentés másolása";
					case Languages.Dutch:
						return "Rapport kopiëren";
					case Languages.Swedish:
						return "Kopiera rapport";
					case Languages.Czech:
						return "Kopírovat zprávu";
					case Languages.Norwegian:
						return "Kopier rapport";
					case Languages.Vietnamese:
						return "Sao chép báo cáo";
					case Languages.Korean:
						return "보고서 복사";
					case Languages.French:
						return "Copier le rapport";
				}
			}
		}

		/// <summary>
		/// Label text for a version entry. French has no case in this switch, so when `lang` is
		/// French the `default` branch returns the English "Version", unlike the other properties,
		/// which all list French.
		/// </summary>
		public static string InstallVersion
		{
			get
			{
				// Several languages (German, Danish, Swedish) return the same text as the English
				// default, but they still have their own cases, so changing the default leaves
				// them unchanged.
				switch (lang)
				{
					default:
						return "Version";
					case Languages.Spanish:
						return "Versión";
					case Languages.Chinese:
						return "版本";
					// Simplified and Traditional Chinese return the same two characters here,
					// though they are separate cases and differ in the other properties.
					case Languages.ChineseTrad:
						return "版本";
					case Languages.German:
						return "Version";
					case Languages.Turkish:
						return "Sürüm";
					case Languages.Georgian:
						return "ვერსია";
					case Languages.Russian:
						// Russian
						return "Версия";
					case Languages.Portuguese:
						return "Versão";
					case Languages.Brazilian:
						return "Versão";
					case Languages.Japanese:
						return "バージョン";
					case Languages.Arabic:
						return "الإصدار";
					case Languages.Italian:
						return "Versione";
					case Languages.Ukrainian:
						return "Версія";
					case Languages.Polish:
						return "Wersja";
					case Languages.Danish:
						return "Version";
					case Languages.Hungarian:
						return "Verzió";
					case Languages.Dutch:
						return "Versie";
					case Languages.Swedish:
						return "Version";
					case Languages.Czech:
						return "Verze";
					case Languages.Norwegian:
						return "Versjon";
					case Languages.Vietnamese:
						return "Phiên bản";
					case Languages.Korean:
						return "버전";
				}
			}
		}

		/// <summary>
		/// Label text for a build entry, the companion of the version label above; unlike that
		/// switch, this one lists French, which returns "Compilation".
		/// </summary>
		public static string InstallBuild
		{
			get
			{
				switch (lang)
				{
					default:
						// Many languages (German, Italian, Danish, Hungarian, Dutch, Swedish,
						// Norwegian) return the same word as the default but still keep explicit
						// cases, so editing this default text does not reach those languages.
						return "Build";
					case Languages.Spanish:
						return "Compilación";
					case Languages.Chinese:
						// Simplified and Traditional Chinese use different terms here, so each
						// must be edited on its own case.
						return "内部版本";
					case Languages.ChineseTrad:
						return "組建";
					case Languages.German:
						return "Build";
					case Languages.Turkish:
						return "Derleme";
					case Languages.Georgian:
						return "ანაწყობი";
					case Languages.Russian:
						// Russian
						return "Сборка";
					// Portuguese and Brazilian share this text, and French returns a closely
					// related word, yet each sits under its own label, so editing one leaves the
					// others unchanged.
					case Languages.Portuguese:
						return "Compilação";
					case Languages.Brazilian:
						return "Compilação";
					case Languages.Japanese:
						return "ビルド";
					case Languages.Arabic:
						return "البنية";
					case Languages.Italian:
						return "Build";
					case Languages.Ukrainian:
						return "Збірка";
					case Languages.Polish:
						return "Kompilacja";
					case Languages.Danish:
						return "Build";
					case Languages.Hungarian:
						return "Build";
					case Languages.Dutch:
						return "Build";
					case Languages.Swedish:
						return "Build";
					case Languages.Czech:
						return "Sestavení";
					case Languages.Norwegian:
						return "Build";
					case Languages.Vietnamese:
						return "Bản dựng";
					case Languages.Korean:
						return "빌드";
					case Languages.French:
						return "Compilation";
				}
			}
		}
	}
}
