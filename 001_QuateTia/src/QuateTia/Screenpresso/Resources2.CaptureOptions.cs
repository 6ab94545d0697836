/*
 * Supplies localized text for capture, editing and AI options. Each static read-only property
 * reads the shared lang value at the moment it is accessed. It then walks one if/else-if chain
 * that compares lang with 23 Languages values, in the same fixed order in every getter, and
 * returns the literal of the first match. When no value matches, it returns English text. Nothing
 * is cached or stored: a change to lang shows on the next read, but a string a caller already
 * holds stays in the language it was read in. Every branch returns a non-empty literal, so no
 * getter here returns null.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns a two-part notice saying that better quality and latency come with a larger
        /// generated video file. In most languages the two parts are separated by a CR LF pair
        /// inside the literal.
        /// </summary>
        public static string ImproveQualityAndLatencyButIncreaseTheGeneratedVideoFileSize
        {
            // Evaluated on every read and no result is kept, so each call repeats up to 23
            // equality tests on lang before the final else. Callers that show the text once keep
            // whatever language was active at that read.
            get
            {
                // Branches are tested top to bottom and the first equal one returns. With lang
                // equal to Languages.French, the Spanish, Ukrainian and Russian tests fail and the
                // fourth test matches. With lang equal to Languages.Vietnamese, all 22 earlier
                // tests fail before the 23rd matches.
                if (lang == Languages.Spanish)
                {
                    // The \r\n escape puts a carriage return and line feed into the returned
                    // string, so a control that honours line breaks shows this notice on two
                    // lines. The text is split right after the word for latency.
                    return "Mejora la calidad y la latencia\r\naumenta el tamaño del archivo de vídeo generado.";
                }
                else if (lang == Languages.Ukrainian)
                {
                    // A space follows the \r\n here, so the second displayed line of the Ukrainian
                    // text begins with a space. The French and Polish entries have the same
                    // leading space; the other two-line entries start their second line directly
                    // after the break.
                    return "Покращує якість та затримку\r\n збільшує розмір згенерованого відеофайлу.";
                }
                else if (lang == Languages.Russian)
                {
                    return "Улучшить качество и уменьшить задержку,\r\nно увеличить размер создаваемого видеофайла.";
                }
                else if (lang == Languages.French)
                {
                    return "Améliorer la qualité et la latence\r\n augmente la taille du fichier vidéo généré.";
                }
                else if (lang == Languages.Portuguese)
                {
                    // The Portuguese and Brazilian branches return identical literals in this
                    // getter and in every other getter of this file. Both enum values therefore
                    // produce the same text, and changing one entry leaves the other as it was.
                    return "Melhorar a qualidade e a latência\r\naumentar o tamanho do arquivo de vídeo gerado.";
                }
                else if (lang == Languages.Brazilian)
                {
                    return "Melhorar a qualidade e a latência\r\naumentar o tamanho do arquivo de vídeo gerado.";
                }
                else if (lang == Languages.Japanese)
                {
                    // The Japanese entry has no \r\n, so it comes back as one unbroken line. The
                    // Arabic, Chinese and Danish entries of this property are also single-line;
                    // any layout sized for a two-line notice receives one long line for these four
                    // values.
                    return "品質と遅延は改善されますが、生成されるビデオ ファイルのサイズは大きくなります。";
                }
                else if (lang == Languages.Arabic)
                {
                    return "تحسين الجودة وتقليل زمن الاستجابة مع زيادة حجم ملف الفيديو الناتج.";
                }
                else if (lang == Languages.Italian)
                {
                    return "Migliora la qualità e la latenza\r\naumenta le dimensioni del file video generato.";
                }
                else if (lang == Languages.Chinese)
                {
                    return "提高视频质量和降低延迟，但会增加生成的视频文件大小。";
                }
                else if (lang == Languages.ChineseTrad)
                {
                    return "改善品質和延遲\r\n會增加產生的影片檔案大小。";
                }
                else if (lang == Languages.Georgian)
                {
                    return "გააუმჯობესეთ ხარისხი და შეყოვნება,\r\nმაგრამ გაზარდეთ გენერირებული ვიდეო ფაილის ზომა.";
                }
                else if (lang == Languages.Polish)
                {
                    return "Poprawia jakość i zmniejsza opóźnienie\r\n zwiększa rozmiar generowanego pliku wideo.";
                }
                else if (lang == Languages.Danish)
                {
                    // The Danish text joins both parts with a comma instead of a line break, so
                    // its shape differs from the neighbouring Polish and Hungarian entries, which
                    // both contain \r\n.
                    return "Forbedr kvalitet og latenstid, men øg den genererede videofilstørrelse.";
                }
                else if (lang == Languages.Hungarian)
                {
                    return "Javítja a minőséget és a késleltetést\r\nde növeli a generált videofájl méretét.";
                }
                else if (lang == Languages.Dutch)
                {
                    return "De kwaliteit en latentie verbeteren\r\nbestandsgrootte van de gegenereerde video vergroten.";
                }
                else if (lang == Languages.Swedish)
                {
                    return "Bättre kvalitet och lägre fördröjning\r\nger större videofiler.";
                }
                else if (lang == Languages.Czech)
                {
                    return "Zlepšete kvalitu a latenci\r\nzvětšete velikost generovaného video souboru.";
                }
                else if (lang == Languages.Turkish)
                {
                    return "Kaliteyi ve gecikmeyi iyileştirir ancak\r\noluşturulan video dosyasının boyutunu artırır.";
                }
                else if (lang == Languages.German)
                {
                    return "Verbesserte Qualität und geringere Latenz,\r\naber größere Größe der generierten Videodatei.";
                }
                else if (lang == Languages.Korean)
                {
                    return "품질을 높이고 지연 시간을 줄이면\r\n생성되는 동영상 파일의 크기가 커집니다.";
                }
                else if (lang == Languages.Norwegian)
                {
                    return "Forbedre kvalitet og latens\r\nmen øk den genererte videofilstørrelsen.";
                }
                else if (lang == Languages.Vietnamese)
                {
                    return "Cải thiện chất lượng và giảm độ trễ\r\nsẽ làm tăng kích thước tệp video được tạo.";
                }
                else
                {
                    // Reached only after all 23 comparisons fail, so any lang value not tested
                    // above gets this English text. The English form also contains a \r\n pair
                    // between its two parts.
                    return "Improving quality and latency\r\nincreases the generated video file size.";
                }
            }
        }

        /// <summary>
        /// The returned texts differ in wording between languages. Several speak of a circle around
        /// the mouse, while the English fallback and some others speak of highlighting the pointer.
        /// An ampersand appears in about half the entries and is returned exactly as written.
        /// </summary>
        public static string DisplayACircleAroundTheMouse
        {
            get
            {
                // Same 23-branch order as the property above. The Spanish entry is tested first
                // and carries no ampersand, so the returned text has no marker character in it.
                if (lang == Languages.Spanish)
                {
                    return "Mostrar un círculo alrededor del ratón";
                }
                else if (lang == Languages.Ukrainian)
                {
                    return "Відобразити коло навколо миші";
                }
                else if (lang == Languages.Russian)
                {
                    return "Отобразить кружок вокруг курсора мыши.";
                }
                else if (lang == Languages.French)
                {
                    // The French literal places its ampersand inside a word, before the letter t.
                    // Unlike most entries it is not at the start, so any use of the ampersand
                    // position depends on where it sits within the text rather than on the first
                    // character.
                    return "Entourer le poin&teur";
                }
                else if (lang == Languages.Portuguese)
                {
                    return "Exibir um círculo ao redor do mouse";
                }
                else if (lang == Languages.Brazilian)
                {
                    return "Exibir um círculo ao redor do mouse";
                }
                else if (lang == Languages.Japanese)
                {
                    return "マウスカーソルの周りに円を表示する";
                }
                else if (lang == Languages.Arabic)
                {
                    return "اعرض دائرة حول مؤشر الماوس";
                }
                else if (lang == Languages.Italian)
                {
                    return "Visualizza un cerchio attorno al puntatore del mouse";
                }
                else if (lang == Languages.Chinese)
                {
                    return "在鼠标周围显示一个圆圈";
                }
                else if (lang == Languages.ChineseTrad)
                {
                    // The Traditional Chinese entry keeps the marker as a parenthesised suffix,
                    // (&H), after the text instead of before a letter of it. The Korean and
                    // Vietnamese branches use the same suffix form.
                    return "醒目提示指標(&H)";
                }
                else if (lang == Languages.Georgian)
                {
                    return "მაუსის გარშემო წრის &შემოხაზვა";
                }
                else if (lang == Languages.Polish)
                {
                    return "Wyświetl kółko wokół myszy";
                }
                else if (lang == Languages.Danish)
                {
                    return "Vis en &cirkel omkring musen";
                }
                else if (lang == Languages.Hungarian)
                {
                    return "&Kör megjelenítése az egér körül";
                }
                else if (lang == Languages.Dutch)
                {
                    return "Toon een cirkel rond de muis";
                }
                else if (lang == Languages.Swedish)
                {
                    // The Swedish entry puts its ampersand on the first letter. Its wording talks
                    // about marking the pointer rather than a circle, matching the English
                    // fallback's meaning more than the Spanish one.
                    return "&Markera pekaren";
                }
                else if (lang == Languages.Czech)
                {
                    return "Zobrazit kruh kolem myši";
                }
                else if (lang == Languages.Turkish)
                {
                    return "Fare imlecinin etrafına bir daire çizin.";
                }
                else if (lang == Languages.German)
                {
                    return "Zeige einen Kreis um den Mauszeiger an";
                }
                else if (lang == Languages.Korean)
                {
                    // Korean text with the (&H) suffix. The letter H after the ampersand matches
                    // the English fallback's marked letter, not a letter of the Korean word.
                    return "포인터 강조(&H)";
                }
                else if (lang == Languages.Norwegian)
                {
                    return "Vis en &sirkel rundt musen";
                }
                else if (lang == Languages.Vietnamese)
                {
                    return "Làm nổi bật con trỏ (&H)";
                }
                else
                {
                    // Default for every lang value not matched above. The ampersand sits before
                    // the H of Highlight, and that same letter reappears inside the parenthesised
                    // suffixes of the Traditional Chinese, Korean and Vietnamese entries.
                    return "&Highlight the pointer";
                }
            }
        }

        /// <summary>
        /// Returns a short option label about HDR colour correction. Most entries put an ampersand
        /// before one letter. The Japanese, Arabic, Chinese, Hungarian and Turkish entries contain
        /// none, so for those values the returned label carries no marker character.
        /// </summary>
        public static string FixHDRColor
        {
            get
            {
                // Branch order and matching are the same as in the other getters. Each test is a
                // plain equality comparison against one Languages value, and the Spanish literal
                // is returned as soon as it matches.
                if (lang == Languages.Spanish)
                {
                    return "&Corregir el color HDR";
                }
                else if (lang == Languages.Ukrainian)
                {
                    return "&Виправити колір HDR";
                }
                else if (lang == Languages.Russian)
                {
                    return "&Исправление цвета HDR";
                }
                else if (lang == Languages.French)
                {
                    return "Corriger les couleurs des écrans &HDR";
                }
                else if (lang == Languages.Portuguese)
                {
                    return "&Corrigir cor HDR";
                }
                else if (lang == Languages.Brazilian)
                {
                    return "&Corrigir cor HDR";
                }
                else if (lang == Languages.Japanese)
                {
                    // No ampersand in the Japanese label, unlike the parenthesised (&H) form used
                    // by the Traditional Chinese and Korean branches of this same property.
                    return "HDRカラーを修正";
                }
                else if (lang == Languages.Arabic)
                {
                    return "إصلاح ألوان HDR";
                }
                else if (lang == Languages.Italian)
                {
                    return "&Correggi il colore HDR";
                }
                else if (lang == Languages.Chinese)
                {
                    return "修复 HDR 色彩";
                }
                else if (lang == Languages.ChineseTrad)
                {
                    // The Traditional Chinese label ends with (&H), and the Korean label below
                    // uses the same suffix, both pointing at the H used in the English fallback.
                    return "修正 HDR 螢幕上的色彩(&H)";
                }
                else if (lang == Languages.Georgian)
                {
                    return "HDR ფერის &შესწორება";
                }
                else if (lang == Languages.Polish)
                {
                    return "&Napraw kolor HDR";
                }
                else if (lang == Languages.Danish)
                {
                    return "&Ret HDR-farve";
                }
                else if (lang == Languages.Hungarian)
                {
                    return "HDR szín javítása";
                }
                else if (lang == Languages.Dutch)
                {
                    return "&HDR-kleur corrigeren";
                }
                else if (lang == Languages.Swedish)
                {
                    return "Korrigera färger på &HDR-skärmar";
                }
                else if (lang == Languages.Czech)
                {
                    return "&Opravit barvy HDR";
                }
                else if (lang == Languages.Turkish)
                {
                    return "HDR renk düzeltmesi";
                }
                else if (lang == Languages.German)
                {
                    // The German label places the ampersand before the H of HDR, the same letter
                    // the English, French, Dutch and Swedish labels mark.
                    return "&HDR-Farbkorrektur";
                }
                else if (lang == Languages.Korean)
                {
                    return "HDR 화면의 색상 보정(&H)";
                }
                else if (lang == Languages.Norwegian)
                {
                    return "&Fiks HDR-farge";
                }
                else if (lang == Languages.Vietnamese)
                {
                    return "&Hiệu chỉnh màu trên màn hình HDR";
                }
                else
                {
                    // English default, with the ampersand before the H of HDR, returned when lang
                    // matches none of the 23 tested values.
                    return "Correct colors on &HDR screens";
                }
            }
        }

        /// <summary>
        /// Returns the longer description for the HDR colour option. Most entries are a single
        /// sentence. The French, Korean, Vietnamese and English texts add a second sentence about
        /// checking the option when capturing an HDR web page. None of these strings contains an
        /// ampersand or a \r\n pair.
        /// </summary>
        public static string AdjustColorsOfTheCapturesTakenFromHDRScreens
        {
            get
            {
                if (lang == Languages.Spanish)
                {
                    return "Ajust los colores de las capturas tomadas de pantallas HDR";
                }
                else if (lang == Languages.Ukrainian)
                {
                    return "Налаштуйте кольори знімків, зроблених з HDR-екранів";
                }
                else if (lang == Languages.Russian)
                {
                    return "Настройте цвета снимков, сделанных с HDR-экранов.";
                }
                else if (lang == Languages.French)
                {
                    // The French text carries the extra web-page sentence on the same line,
                    // separated from the first sentence by a period and a space rather than a line
                    // break.
                    return "Ajuste les couleurs des captures d'écran HDR. A cocher si vous capture une page web hdr";
                }
                else if (lang == Languages.Portuguese)
                {
                    return "Ajustar as cores das capturas feitas em telas HDR.";
                }
                else if (lang == Languages.Brazilian)
                {
                    return "Ajustar as cores das capturas feitas em telas HDR.";
                }
                else if (lang == Languages.Japanese)
                {
                    return "HDR画面からキャプチャした画像の色を調整する";
                }
                else if (lang == Languages.Arabic)
                {
                    return "اضبط ألوان الصور الملتقطة من شاشات HDR";
                }
                else if (lang == Languages.Italian)
                {
                    return "Regola i colori delle acquisizioni effettuate dagli schermi HDR";
                }
                else if (lang == Languages.Chinese)
                {
                    return "调整从HDR屏幕截取的图像颜色";
                }
                else if (lang == Languages.ChineseTrad)
                {
                    return "調整從 HDR 螢幕擷取之畫面的色彩";
                }
                else if (lang == Languages.Georgian)
                {
                    return "HDR ეკრანებიდან გადაღებული ფოტოების ფერების კორექტირება";
                }
                else if (lang == Languages.Polish)
                {
                    return "Dostosuj kolory zrzutów ekranu HDR";
                }
                else if (lang == Languages.Danish)
                {
                    return "Juster farverne på optagelser taget fra HDR-skærme";
                }
                else if (lang == Languages.Hungarian)
                {
                    return "HDR képernyőkről készített felvételek színeinek módosítása";
                }
                else if (lang == Languages.Dutch)
                {
                    // The Dutch entry ends with a period while some other single-sentence entries,
                    // such as the German one below, do not. The returned string keeps its
                    // punctuation exactly as written.
                    return "De kleuren van de schermafbeeldingen van HDR-schermen aanpassen.";
                }
                else if (lang == Languages.Swedish)
                {
                    return "Justera färgerna på skärmbilder tagna från HDR-skärmar";
                }
                else if (lang == Languages.Czech)
                {
                    return "Úprava barev snímků pořízených z HDR obrazovek";
                }
                else if (lang == Languages.Turkish)
                {
                    return "HDR ekranlardan alınan görüntülerin renklerini ayarlayın.";
                }
                else if (lang == Languages.German)
                {
                    return "Farben der von HDR-Bildschirmen aufgenommenen Bilder anpassen";
                }
                else if (lang == Languages.Korean)
                {
                    // The Korean description includes the added HDR web page sentence, so for
                    // Languages.Korean the returned text is two sentences long, like the French,
                    // Vietnamese and English ones.
                    return "HDR 화면에서 캡처한 이미지의 색상을 조정합니다. HDR 웹 페이지를 캡처할 때 선택하세요.";
                }
                else if (lang == Languages.Norwegian)
                {
                    return "Juster fargene på opptak tatt fra HDR-skjermer";
                }
                else if (lang == Languages.Vietnamese)
                {
                    // Vietnamese text, also two sentences on one line, matched by the 23rd and
                    // last comparison before the English default.
                    return "Điều chỉnh màu của ảnh chụp từ màn hình HDR. Chọn tùy chọn này khi chụp trang web HDR.";
                }
                else
                {
                    // English default, returned for any unmatched lang value. It holds both
                    // sentences on one line, with no \r\n.
                    return "Adjust colors of the captures taken from HDR screens. To be check if you capture a HDR  web page";
                }
            }
        }

        /// <summary>
        /// Returns the label for the option about showing the workspace after the image editor. The
        /// wording splits between languages. Some say the workspace is shown when the editor
        /// closes, while the French, Traditional Chinese, Swedish, Korean, Vietnamese and English
        /// entries say to return to the workspace after editing.
        /// </summary>
        public static string ShowWorkspaceWhenImageEditorCloses
        {
            get
            {
                // Matched first in the chain. The Spanish label describes showing the workspace
                // when the image editor closes, and it carries no ampersand or line break.
                if (lang == Languages.Spanish)
                {
                    return "Mostrar el espacio de trabajo cuando se cierra el editor de imágenes";
                }
                else if (lang == Languages.Ukrainian)
                {
                    return "Показувати робочу область після закриття редактора зображень";
                }
                else if (lang == Languages.Russian)
                {
                    return "Отображать рабочую область при закрытии редактора изображений";
                }
                else if (lang == Languages.French)
                {
                    // The French literal contains typographic apostrophes, not ASCII ones. The
                    // returned string holds those characters unchanged.
                    return "Revenir à l’espace de travail après l’édition";
                }
                else if (lang == Languages.Portuguese)
                {
                    return "Exibir a área de trabalho quando o editor de imagens for fechado";
                }
                else if (lang == Languages.Brazilian)
                {
                    return "Exibir a área de trabalho quando o editor de imagens for fechado";
                }
                else if (lang == Languages.Japanese)
                {
                    return "画像エディタを閉じるときにワークスペースを表示する";
                }
                else if (lang == Languages.Arabic)
                {
                    return "عرض مساحة العمل عند إغلاق محرر الصور";
                }
                else if (lang == Languages.Italian)
                {
                    return "Mostra l'area di lavoro quando l'editor di immagini si chiude";
                }
                else if (lang == Languages.Chinese)
                {
                    return "图像编辑器关闭时显示工作区";
                }
                else if (lang == Languages.ChineseTrad)
                {
                    // The Traditional Chinese label is short and has no ampersand. This differs
                    // from its earlier labels in this file, which use the (&H) suffix.
                    return "編輯後返回工作區";
                }
                else if (lang == Languages.Georgian)
                {
                    return "სამუშაო სივრცის ჩვენება სურათების რედაქტორის დახურვისას";
                }
                else if (lang == Languages.Polish)
                {
                    return "Pokaż obszar roboczy po zamknięciu edytora obrazów";
                }
                else if (lang == Languages.Danish)
                {
                    return "Vis arbejdsområde, når billedredigeringsprogrammet lukkes";
                }
                else if (lang == Languages.Hungarian)
                {
                    return "Munkaterület megjelenítése a képszerkesztő bezárásakor";
                }
                else if (lang == Languages.Dutch)
                {
                    return "Toon de werkruimte wanneer de afbeeldingseditor wordt gesloten";
                }
                else if (lang == Languages.Swedish)
                {
                    return "Återgå till arbetsytan efter redigering";
                }
                else if (lang == Languages.Czech)
                {
                    return "Zobrazit pracovní plochu při zavření editoru obrázků";
                }
                else if (lang == Languages.Turkish)
                {
                    return "Görüntü düzenleyici kapandığında çalışma alanını göster";
                }
                else if (lang == Languages.German)
                {
                    return "Arbeitsbereich beim Schließen des Bildeditors anzeigen";
                }
                else if (lang == Languages.Korean)
                {
                    return "편집 후 작업 공간으로 돌아가기";
                }
                else if (lang == Languages.Norwegian)
                {
                    return "Vis arbeidsområde når bilderedigeringsprogrammet lukkes";
                }
                else if (lang == Languages.Vietnamese)
                {
                    return "Trở về không gian làm việc sau khi chỉnh sửa";
                }
                else
                {
                    // English default for unmatched values. It names returning to the workspace
                    // after editing, with no ampersand and no line break.
                    return "Return to workspace after editing";
                }
            }
        }

        /// <summary>
        /// Returns a two-part notice. The first part says detected emails, credit card numbers, IP
        /// addresses and API keys are blurred automatically; the second says the feature needs more
        /// CPU. The list in the text is longer than the property name suggests. Some entries tie
        /// the CPU cost to video recording, and others do not.
        /// </summary>
        public static string AutomaticallyBlurDetectedEmailsAndCreditCardRequiresSomeMoreCpu
        {
            get
            {
                if (lang == Languages.Spanish)
                {
                    // The Spanish literal splits its two parts with \r\n, like most entries here.
                    // The returned string shows on two lines where line breaks are honoured.
                    return "Difumina automáticamente los correos electrónicos, números de tarjetas de crédito, direcciones IP y claves API detectados.\r\nRequiere más CPUo.";
                }
                else if (lang == Languages.Ukrainian)
                {
                    // The Ukrainian second part names video recording as when the extra processor
                    // use occurs. The Russian, Arabic, Hungarian, Dutch, Czech and Turkish entries
                    // also mention recording; the English default does not.
                    return "Автоматично розмиває виявлені електронні адреси, номери кредитних карток, IP-адреси та ключі API.\r\nВимагає трохи більше ресурсів процесора під час відеозапису.";
                }
                else if (lang == Languages.Russian)
                {
                    return "Автоматическое размытие обнаруженных электронных писем, номеров кредитных карт, IP-адресов и ключей API.\r\nТребует дополнительных ресурсов процессора во время видеозаписи.";
                }
                else if (lang == Languages.French)
                {
                    return "Floute automatiquement les adresses e-mails, numéros de cartes bancaires, adresses IP et clés API.\r\nNécessite davantage de ressources processeur.";
                }
                else if (lang == Languages.Portuguese)
                {
                    return "Desfoca automaticamente e-mails, números de cartão de crédito, endereços IP e chaves de API detectados.\r\nRequer um pouco mais de processamento da CPU.";
                }
                else if (lang == Languages.Brazilian)
                {
                    return "Desfoca automaticamente e-mails, números de cartão de crédito, endereços IP e chaves de API detectados.\r\nRequer um pouco mais de processamento da CPU.";
                }
                else if (lang == Languages.Japanese)
                {
                    // The Japanese entry has no \r\n, so both sentences come back on one line. The
                    // Arabic, Chinese and Georgian entries of this property are single-line in the
                    // same way.
                    return "検出されたメールアドレス、クレジットカード番号、IPアドレス、APIキーを自動的にぼかします。録画中はCPU負荷が高くなります。";
                }
                else if (lang == Languages.Arabic)
                {
                    return "يقوم البرنامج تلقائيًا بتشويش رسائل البريد الإلكتروني وأرقام بطاقات الائتمان وعناوين IP ومفاتيح API التي يتم اكتشافها. يتطلب ذلك استخدامًا إضافيًا لوحدة المعالجة المركزية أثناء تسجيل الفيديو.";
                }
                else if (lang == Languages.Italian)
                {
                    return "Sfoca automaticamente e-mail, numeri di carte di credito, indirizzi IP e chiavi API rilevati.\r\nRichiede un maggiore utilizzo della CPU.";
                }
                else if (lang == Languages.Chinese)
                {
                    return "自动模糊处理检测到的电子邮件、信用卡号、IP 地址和 API 密钥。视频录制期间会占用更多 CPU 资源。";
                }
                else if (lang == Languages.ChineseTrad)
                {
                    // Unlike the Simplified Chinese entry just above, the Traditional Chinese text
                    // keeps a \r\n between its two sentences. The two Chinese values therefore
                    // differ in layout as well as script.
                    return "自動模糊偵測到的電子郵件、信用卡號碼、IP 位址和 API 金鑰。\r\n需要使用較多 CPU。";
                }
                else if (lang == Languages.Georgian)
                {
                    return "ავტომატურად დაბინდავს აღმოჩენილ ელფოსტებს, საკრედიტო ბარათის ნომრებს, IP მისამართებს და API გასაღებებს. ვიდეოს ჩაწერის დროს საჭიროა მეტი CPU.";
                }
                else if (lang == Languages.Polish)
                {
                    return "Automatycznie rozmywa wykryte adresy e-mail, numery kart kredytowych, adresy IP i klucze API.\r\nWymaga nieco więcej mocy obliczeniowej procesora.";
                }
                else if (lang == Languages.Danish)
                {
                    return "Slør automatisk registrerede e-mails, kreditkortnumre, IP-adresser og API-nøgler.\r\nKræver mere CPU.";
                }
                else if (lang == Languages.Hungarian)
                {
                    return "Automatikusan elmoshatja az észlelt e-maileket, hitelkártyaszámokat, IP-címeket és API-kulcsokat.\r\nVideofelvétel közben több CPU-t igényel.";
                }
                else if (lang == Languages.Dutch)
                {
                    return "Automatisch worden gedetecteerde e-mailadressen, creditcardnummers, IP-adressen en API-sleutels vervaagd.\r\nDit vereist iets meer CPU-kracht tijdens video-opnames.";
                }
                else if (lang == Languages.Swedish)
                {
                    return "Gör upptäckta e-postadresser, kreditkortsnummer, IP-adresser och API-nycklar suddiga automatiskt.\r\nKräver lite mer CPU.";
                }
                else if (lang == Languages.Czech)
                {
                    return "Automaticky rozmazává detekované e-maily, čísla kreditních karet, IP adresy a API klíče.\r\nBěhem nahrávání videa vyžaduje více CPU.";
                }
                else if (lang == Languages.Turkish)
                {
                    return "Algılanan e-postaları, kredi kartı numaralarını, IP adreslerini ve API anahtarlarını otomatik olarak bulanıklaştırır.\r\nVideo kaydı sırasında biraz daha fazla işlemci gücü gerektirir.";
                }
                else if (lang == Languages.German)
                {
                    // The German literal has a \r\n after the first sentence, so the returned
                    // string has two lines like the English default.
                    return "Automatische Unkenntlichmachung erkannter E-Mail-Adressen, Kreditkartennummern, IP-Adressen und API-Schlüssel.\r\nBenötigt während der Videoaufnahmeg.";
                }
                else if (lang == Languages.Korean)
                {
                    return "감지된 이메일 주소, 신용카드 번호, IP 주소 및 API 키를 자동으로 흐리게 처리합니다.\r\nCPU 사용량이 늘어납니다.";
                }
                else if (lang == Languages.Norwegian)
                {
                    return "Gjør automatisk uskarpheten av oppdagede e-poster, kredittkortnumre, IP-adresser og API-nøkler.\r\nKrever noe mer CPU.";
                }
                else if (lang == Languages.Vietnamese)
                {
                    return "Tự động làm mờ địa chỉ email, số thẻ tín dụng, địa chỉ IP và khóa API được phát hiện.\r\nCần thêm tài nguyên CPU.";
                }
                else
                {
                    // English default for any lang value not tested above. It lists the four
                    // detected kinds of data and the CPU note, split by a CR LF pair.
                    return "Automatically blur detected emails, credit card numbers, ip addresses and api keys.\r\nRequires some more CPU.";
                }
            }
        }

        /// <summary>
        /// Returns a short label for AI. Most entries are the two letters AI or a local
        /// abbreviation (IA, MI, KI) preceded by an ASCII ampersand. Exceptions are noted on their
        /// branches.
        /// </summary>
        public static string AI
        {
            get
            {
                // The Spanish entry returns &AI unchanged from the English default. Many branches
                // below return the same literal, so for those values the result is identical to
                // the fallback.
                if (lang == Languages.Spanish)
                {
                    return "&AI";
                }
                else if (lang == Languages.Ukrainian)
                {
                    return "&Штучний інтелект";
                }
                else if (lang == Languages.Russian)
                {
                    return "&AI";
                }
                else if (lang == Languages.French)
                {
                    return "&IA";
                }
                else if (lang == Languages.Portuguese)
                {
                    return "&IA";
                }
                else if (lang == Languages.Brazilian)
                {
                    return "&IA";
                }
                else if (lang == Languages.Japanese)
                {
                    // The Japanese entry starts with the fullwidth ampersand character, which is a
                    // different code point from the ASCII & used in most other branches. The
                    // Simplified Chinese entry below starts with the same fullwidth character, and
                    // the string is returned as written.
                    return "＆AI";
                }
                else if (lang == Languages.Arabic)
                {
                    // The Arabic entry contains no ampersand at all. The Georgian entry below
                    // begins with Georgian letters instead, so for these two values the returned
                    // label carries no ASCII ampersand.
                    return "الذكاء الاصطناعي";
                }
                else if (lang == Languages.Italian)
                {
                    return "&IA";
                }
                else if (lang == Languages.Chinese)
                {
                    return "＆人工智能";
                }
                else if (lang == Languages.ChineseTrad)
                {
                    return "&AI";
                }
                else if (lang == Languages.Georgian)
                {
                    return "და ხელოვნური ინტელექტი";
                }
                else if (lang == Languages.Polish)
                {
                    return "&AI";
                }
                else if (lang == Languages.Danish)
                {
                    return "&AI";
                }
                else if (lang == Languages.Hungarian)
                {
                    // The Hungarian label marks the M of its abbreviation. As in other entries,
                    // the character after the ampersand follows the local abbreviation rather than
                    // the English letters.
                    return "&MI";
                }
                else if (lang == Languages.Dutch)
                {
                    return "&AI";
                }
                else if (lang == Languages.Swedish)
                {
                    return "&AI";
                }
                else if (lang == Languages.Czech)
                {
                    return "&AI";
                }
                else if (lang == Languages.Turkish)
                {
                    return "&AI";
                }
                else if (lang == Languages.German)
                {
                    return "&KI";
                }
                else if (lang == Languages.Korean)
                {
                    // The Korean label uses the suffix form AI(&A), matching the parenthesised
                    // style of its other labels in this file, with the ampersand before A inside
                    // the parentheses.
                    return "AI(&A)";
                }
                else if (lang == Languages.Norwegian)
                {
                    return "&AI";
                }
                else if (lang == Languages.Vietnamese)
                {
                    return "&AI";
                }
                else
                {
                    // English default, &AI, reached after all 23 comparisons fail. It is the same
                    // text that many listed languages also return explicitly.
                    return "&AI";
                }
            }
        }

        /// <summary>
        /// Returns the single word for success in the current language. No entry contains an
        /// ampersand, a line break or trailing punctuation, so every value yields one short word or
        /// phrase.
        /// </summary>
        public static string Success
        {
            get
            {
                // First of the 23 equality tests. As in the other getters, the first Languages
                // value equal to lang decides the returned word, and nothing after that branch is
                // evaluated.
                if (lang == Languages.Spanish)
                {
                    return "Éxito";
                }
                else if (lang == Languages.Ukrainian)
                {
                    return "Успіх";
                }
                else if (lang == Languages.Russian)
                {
                    return "Успех";
                }
                else if (lang == Languages.French)
                {
                    return "Succès";
                }
                else if (lang == Languages.Portuguese)
                {
                    return "Sucesso";
                }
                else if (lang == Languages.Brazilian)
                {
                    return "Sucesso";
                }
                else if (lang == Languages.Japanese)
                {
                    return "成功";
                }
                else if (lang == Languages.Arabic)
                {
                    return "نجاح";
                }
                else if (lang == Languages.Italian)
                {
                    return "Successo";
                }
                else if (lang == Languages.Chinese)
                {
                    // The Japanese, Simplified Chinese and Traditional Chinese branches all return
                    // the same two characters. Three different lang values therefore produce
                    // identical text here.
                    return "成功";
                }
                else if (lang == Languages.ChineseTrad)
                {
                    return "成功";
                }
                else if (lang == Languages.Georgian)
                {
                    return "წარმატება";
                }
                else if (lang == Languages.Polish)
                {
                    return "Sukces";
                }
                else if (lang == Languages.Danish)
                {
                    // The Danish and Dutch branches return the same spelling, so these two values
                    // also share one result for this property.
                    return "Succes";
                }
                else if (lang == Languages.Hungarian)
                {
                    return "Siker";
                }
                else if (lang == Languages.Dutch)
                {
                    return "Succes";
                }
                else if (lang == Languages.Swedish)
                {
                    return "Lyckades";
                }
                else if (lang == Languages.Czech)
                {
                    return "Úspěch";
                }
                else if (lang == Languages.Turkish)
                {
                    return "Başarı";
                }
                else if (lang == Languages.German)
                {
                    return "Erfolg";
                }
                else if (lang == Languages.Korean)
                {
                    return "성공";
                }
                else if (lang == Languages.Norwegian)
                {
                    return "Suksess";
                }
                else if (lang == Languages.Vietnamese)
                {
                    return "Thành công";
                }
                else
                {
                    // English default for any lang value not matched by the 23 branches above. It
                    // is returned as the plain word with no marker or punctuation.
                    return "Success";
                }
            }
        }
    }
}
