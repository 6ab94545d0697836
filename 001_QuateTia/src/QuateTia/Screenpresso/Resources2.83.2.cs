/*
 * Supplies localized interface text. Each static property returns one message, chosen by switching
 * on the current value of lang among 23 named Languages members, with English as the fallback for
 * any other value. Nothing is cached or stored: every get reads lang again and returns a string
 * literal, so a caller sees a language change on its next read. The texts cover an empty-folder
 * notice, a warning title, a notice about a key-remapping program, a lead-in to further
 * information, and the labels of a shape alignment menu.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// The text has no format placeholder, so it can be shown as it is, without string.Format.
        /// Every translation is a complete sentence that ends in its own full stop; the Chinese,
        /// ChineseTrad and Japanese texts use 。 instead of a period.
        /// </summary>
        public static string NoImageInFolder
        {
            get
            {
                // lang is read here on each get and not stored. Two properties read one after the
                // other can therefore come back in different languages if lang changes between the
                // reads. For example, a dialog that reads Warning while lang is German and then
                // this message after lang becomes French pairs "Warnung" with a French body.
                switch (lang)
                {
                    // Each case returns a literal, and C# interns string literals. Repeated gets
                    // for the same language therefore return the same string instance, with no
                    // allocation per call.
                    case Languages.Spanish: return "No se encontró ninguna imagen en esta carpeta.";
                    case Languages.Chinese: return "此文件夹中未找到图像。";
                    case Languages.ChineseTrad: return "此資料夾中找不到影像。";
                    case Languages.German: return "In diesem Ordner wurde kein Bild gefunden.";
                    case Languages.Turkish: return "Bu klasörde görüntü bulunamadı.";
                    case Languages.Georgian: return "ამ საქაღალდეში სურათი ვერ მოიძებნა.";
                    case Languages.Russian: return "В этой папке не найдено изображений.";
                    // Portuguese and Brazilian are separate enum members with their own cases.
                    // Their texts are identical here, but in AlignShapesCenter, AlignShapesTop and
                    // AlignShapesMiddle they differ. Editing one of them here leaves the other
                    // unchanged.
                    case Languages.Portuguese: return "Nenhuma imagem encontrada nesta pasta.";
                    case Languages.Brazilian: return "Nenhuma imagem encontrada nesta pasta.";
                    case Languages.Japanese: return "このフォルダーに画像が見つかりません。";
                    case Languages.Arabic: return "لم يتم العثور على أي صورة في هذا المجلد.";
                    case Languages.Italian: return "Nessuna immagine trovata in questa cartella.";
                    case Languages.Ukrainian: return "У цій папці не знайдено зображень.";
                    case Languages.Polish: return "Nie znaleziono obrazów w tym folderze.";
                    case Languages.Danish: return "Der blev ikke fundet billeder i denne mappe.";
                    case Languages.Hungarian: return "Ebben a mappában nem található kép.";
                    case Languages.Dutch: return "Geen afbeelding gevonden in deze map.";
                    case Languages.Swedish: return "Ingen bild hittades i den här mappen.";
                    case Languages.Czech: return "V této složce nebyl nalezen žádný obrázek.";
                    case Languages.Norwegian: return "Fant ingen bilder i denne mappen.";
                    case Languages.Vietnamese: return "Không tìm thấy ảnh trong thư mục này.";
                    case Languages.Korean: return "이 폴더에서 이미지를 찾지 못했습니다.";
                    case Languages.French: return "Aucune image trouvée dans ce dossier.";
                    // The default arm returns the English text. It also catches any Languages
                    // value without its own case, including a number cast to the enum that has no
                    // name. A language added to the enum but not to this switch shows English
                    // instead of causing a compile error.
                    default: return "No image found in this folder.";
                }
            }
        }

        /// <summary>
        /// Short title word with no punctuation in any language, so a caller can use it as a
        /// caption or put it in front of other text without trimming.
        /// </summary>
        public static string Warning
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Advertencia";
                    // Chinese, ChineseTrad and Japanese return the same two characters here, yet
                    // each still needs its own case. Removing one of them sends that language to
                    // the English default, not to one of the others.
                    case Languages.Chinese: return "警告";
                    case Languages.ChineseTrad: return "警告";
                    case Languages.German: return "Warnung";
                    case Languages.Turkish: return "Uyarı";
                    case Languages.Georgian: return "გაფრთხილება";
                    case Languages.Russian: return "Предупреждение";
                    case Languages.Portuguese: return "Aviso";
                    case Languages.Brazilian: return "Aviso";
                    case Languages.Japanese: return "警告";
                    case Languages.Arabic: return "تحذير";
                    case Languages.Italian: return "Avviso";
                    case Languages.Ukrainian: return "Попередження";
                    case Languages.Polish: return "Ostrzeżenie";
                    // Danish and Norwegian share "Advarsel" here but keep separate cases. Their
                    // texts differ elsewhere, for example "Højrejuster" and "Høyrejuster" in
                    // AlignShapesRight.
                    case Languages.Danish: return "Advarsel";
                    case Languages.Hungarian: return "Figyelmeztetés";
                    case Languages.Dutch: return "Waarschuwing";
                    case Languages.Swedish: return "Varning";
                    case Languages.Czech: return "Upozornění";
                    case Languages.Norwegian: return "Advarsel";
                    case Languages.Vietnamese: return "Cảnh báo";
                    case Languages.Korean: return "경고";
                    case Languages.French: return "Avertissement";
                    default: return "Warning";
                }
            }
        }

        /// <summary>
        /// Every one of the 24 strings, the English default included, keeps the quoted action name
        /// "Print screen" in English, written with escaped \" quotes. Changing that action name
        /// therefore means editing all 24 strings the same way. Each text also refers to an
        /// illustration below it, so whatever displays this string must place an image after it for
        /// the message to read correctly.
        /// </summary>
        public static string LogiOptionsPlusDetected
        {
            get
            {
                switch (lang)
                {
                    // Spanish gives the key its local label "Impr Pant" rather than Print Screen.
                    // German (Druck-Taste), Italian (Stamp) and French (Impr. écran) do the same,
                    // while every other translation keeps Print Screen for the key name.
                    case Languages.Spanish: return "Logi Options+ está instalado en su equipo. Para capturar con la tecla Impr Pant, establezca la acción de la tecla en \"Print screen\" en Logi Options+, como se muestra a continuación.";
                    case Languages.Chinese: return "您的计算机上安装了 Logi Options+。要使用 Print Screen 键进行截图，请在 Logi Options+ 中将该键的操作设置为 \"Print screen\"，如下图所示。";
                    case Languages.ChineseTrad: return "您的電腦上安裝了 Logi Options+。若要使用 Print Screen 鍵擷取畫面，請在 Logi Options+ 中將該鍵的動作設定為 \"Print screen\"，如下圖所示。";
                    case Languages.German: return "Logi Options+ ist auf Ihrem Computer installiert. Um mit der Druck-Taste aufzunehmen, legen Sie in Logi Options+ die Aktion der Taste auf \"Print screen\" fest, wie unten gezeigt.";
                    case Languages.Turkish: return "Bilgisayarınızda Logi Options+ yüklü. Print Screen tuşuyla yakalama yapmak için Logi Options+ içinde tuşun eylemini aşağıda gösterildiği gibi \"Print screen\" olarak ayarlayın.";
                    case Languages.Georgian: return "თქვენს კომპიუტერზე დაინსტალირებულია Logi Options+. Print Screen კლავიშით გადასაღებად, Logi Options+-ში დააყენეთ კლავიშის მოქმედება \"Print screen\"-ზე, როგორც ქვემოთაა ნაჩვენები.";
                    case Languages.Russian: return "На вашем компьютере установлена программа Logi Options+. Чтобы делать снимки клавишей Print Screen, назначьте этой клавише действие \"Print screen\" в Logi Options+, как показано ниже.";
                    case Languages.Portuguese: return "O Logi Options+ está instalado no seu computador. Para capturar com a tecla Print Screen, defina a ação da tecla como \"Print screen\" no Logi Options+, conforme ilustrado abaixo.";
                    // Brazilian differs from Portuguese only near the end ("como mostrado" against
                    // "conforme ilustrado"). The two cases cannot be merged here without changing
                    // one of the texts.
                    case Languages.Brazilian: return "O Logi Options+ está instalado no seu computador. Para capturar com a tecla Print Screen, defina a ação da tecla como \"Print screen\" no Logi Options+, como mostrado abaixo.";
                    case Languages.Japanese: return "お使いのコンピューターに Logi Options+ がインストールされています。Print Screen キーでキャプチャするには、下図のように Logi Options+ でキーのアクションを \"Print screen\" に設定してください。";
                    // Arabic is right-to-left text with Latin-script names embedded in it. How the
                    // mix is ordered on screen is decided by the control that displays it.
                    case Languages.Arabic: return "تم تثبيت Logi Options+ على جهاز الكمبيوتر الخاص بك. للالتقاط باستخدام مفتاح Print Screen، اضبط إجراء المفتاح على \"Print screen\" في Logi Options+، كما هو موضح أدناه.";
                    case Languages.Italian: return "Logi Options+ è installato sul tuo computer. Per catturare con il tasto Stamp, imposta l'azione del tasto su \"Print screen\" in Logi Options+, come mostrato di seguito.";
                    case Languages.Ukrainian: return "На вашому комп'ютері встановлено програму Logi Options+. Щоб робити знімки клавішею Print Screen, призначте цій клавіші дію \"Print screen\" у Logi Options+, як показано нижче.";
                    case Languages.Polish: return "Na Twoim komputerze zainstalowano Logi Options+. Aby przechwytywać ekran klawiszem Print Screen, ustaw akcję tego klawisza na \"Print screen\" w Logi Options+, jak pokazano poniżej.";
                    case Languages.Danish: return "Logi Options+ er installeret på din computer. Hvis du vil tage skærmbilleder med Print Screen-tasten, skal du indstille tastens handling til \"Print screen\" i Logi Options+ som vist nedenfor.";
                    case Languages.Hungarian: return "A Logi Options+ telepítve van a számítógépén. A Print Screen billentyűvel történő rögzítéshez állítsa a billentyű műveletét \"Print screen\" értékre a Logi Options+ alkalmazásban, az alábbiak szerint.";
                    case Languages.Dutch: return "Logi Options+ is op uw computer geïnstalleerd. Als u met de Print Screen-toets wilt vastleggen, stelt u de actie van de toets in Logi Options+ in op \"Print screen\", zoals hieronder weergegeven.";
                    case Languages.Swedish: return "Logi Options+ är installerat på din dator. Om du vill ta skärmbilder med Print Screen-tangenten ställer du in tangentens åtgärd på \"Print screen\" i Logi Options+, som visas nedan.";
                    case Languages.Czech: return "Na vašem počítači je nainstalován Logi Options+. Chcete-li pořizovat snímky klávesou Print Screen, nastavte v Logi Options+ akci této klávesy na \"Print screen\", jak je znázorněno níže.";
                    case Languages.Norwegian: return "Logi Options+ er installert på datamaskinen din. For å ta skjermbilder med Print Screen-tasten angir du tastens handling til \"Print screen\" i Logi Options+, som vist nedenfor.";
                    case Languages.Vietnamese: return "Logi Options+ đã được cài trên máy tính. Để chụp bằng phím Print Screen, hãy đặt thao tác của phím này thành \"Print screen\" trong Logi Options+, như minh họa bên dưới.";
                    case Languages.Korean: return "컴퓨터에 Logi Options+가 설치되어 있습니다. Print Screen 키로 캡처하려면 아래 그림과 같이 Logi Options+에서 해당 키의 동작을 \"Print screen\"으로 설정하세요.";
                    case Languages.French: return "Logi Options+ est installé sur votre ordinateur. Pour capturer avec la touche Impr. écran, définissez l'action de cette touche sur \"Print screen\" dans Logi Options+, comme illustré ci-dessous.";
                    // The escaped quotes become literal double quotes in the displayed text, so
                    // the user sees "Print screen" in quotation marks in English as well.
                    default: return "Logi Options+ is installed on your computer. To capture with the Print Screen key, set the key's action to \"Print screen\" in Logi Options+, as shown below.";
                }
            }
        }

        /// <summary>
        /// Every translation ends with a colon, so this text is a lead-in. The page it refers to
        /// has to be supplied by the caller and shown after it, because the string contains no
        /// address.
        /// </summary>
        public static string MoreInfoOnThisPage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Más información en esta página:";
                    // Chinese, ChineseTrad and Japanese end with the full-width colon ： rather
                    // than the ASCII one. Code that checks for or trims a trailing ':' would miss
                    // these three.
                    case Languages.Chinese: return "更多信息请参阅此页面：";
                    case Languages.ChineseTrad: return "更多資訊請參閱此頁面：";
                    case Languages.German: return "Weitere Informationen auf dieser Seite:";
                    case Languages.Turkish: return "Bu sayfada daha fazla bilgi:";
                    case Languages.Georgian: return "დამატებითი ინფორმაცია ამ გვერდზე:";
                    case Languages.Russian: return "Подробнее на этой странице:";
                    case Languages.Portuguese: return "Mais informações nesta página:";
                    case Languages.Brazilian: return "Mais informações nesta página:";
                    case Languages.Japanese: return "詳細はこちらのページをご覧ください：";
                    case Languages.Arabic: return "مزيد من المعلومات في هذه الصفحة:";
                    case Languages.Italian: return "Maggiori informazioni in questa pagina:";
                    case Languages.Ukrainian: return "Докладніше на цій сторінці:";
                    case Languages.Polish: return "Więcej informacji na tej stronie:";
                    case Languages.Danish: return "Flere oplysninger på denne side:";
                    case Languages.Hungarian: return "További információ ezen az oldalon:";
                    case Languages.Dutch: return "Meer informatie op deze pagina:";
                    case Languages.Swedish: return "Mer information på den här sidan:";
                    case Languages.Czech: return "Více informací na této stránce:";
                    case Languages.Norwegian: return "Mer informasjon på denne siden:";
                    case Languages.Vietnamese: return "Thông tin thêm tại trang này:";
                    case Languages.Korean: return "이 페이지에서 자세히 알아보기:";
                    // French puts a space before the colon, following French typography, so this
                    // string ends in " :" instead of ":".
                    case Languages.French: return "Plus d'informations sur cette page :";
                    // The English fallback ends with a bare colon and no trailing space, so the
                    // caller adds any separator before the page it points to.
                    default: return "More info on this page:";
                }
            }
        }
        
        /// <summary>
        /// Group label for the alignment commands that follow. Left, Center and Right work along
        /// the horizontal axis, and Top and Middle along the vertical one.
        /// </summary>
        public static string AlignShapes
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Alinear";
                    case Languages.Chinese: return "对齐";
                    case Languages.ChineseTrad: return "對齊";
                    case Languages.German: return "Ausrichten";
                    case Languages.Turkish: return "Hizala";
                    case Languages.Georgian: return "გასწორება";
                    case Languages.Russian: return "Выровнять";
                    case Languages.Portuguese: return "Alinhar";
                    case Languages.Brazilian: return "Alinhar";
                    case Languages.Japanese: return "配置";
                    case Languages.Arabic: return "محاذاة";
                    case Languages.Italian: return "Allinea";
                    case Languages.Ukrainian: return "Вирівняти";
                    case Languages.Polish: return "Wyrównaj";
                    case Languages.Danish: return "Juster";
                    case Languages.Hungarian: return "Igazítás";
                    case Languages.Dutch: return "Uitlijnen";
                    case Languages.Swedish: return "Justera";
                    case Languages.Czech: return "Zarovnat";
                    case Languages.Norwegian: return "Juster";
                    case Languages.Vietnamese: return "Căn chỉnh";
                    case Languages.Korean: return "맞춤";
                    case Languages.French: return "Aligner";
                    default: return "Align";
                }
            }
        }
        
        /// <summary>
        /// Like the other alignment labels, this is a short command phrase with no trailing
        /// punctuation, suited to a menu item or button. The English default keeps the direction
        /// word in lower case, as in "Align left".
        /// </summary>
        public static string AlignShapesLeft
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Alinear a la izquierda";
                    case Languages.Chinese: return "左对齐";
                    case Languages.ChineseTrad: return "靠左對齊";
                    case Languages.German: return "Linksbündig ausrichten";
                    case Languages.Turkish: return "Sola hizala";
                    case Languages.Georgian: return "მარცხნივ გასწორება";
                    case Languages.Russian: return "Выровнять по левому краю";
                    case Languages.Portuguese: return "Alinhar à esquerda";
                    case Languages.Brazilian: return "Alinhar à esquerda";
                    case Languages.Japanese: return "左揃え";
                    case Languages.Arabic: return "محاذاة لليسار";
                    case Languages.Italian: return "Allinea a sinistra";
                    case Languages.Ukrainian: return "Вирівняти за лівим краєм";
                    case Languages.Polish: return "Wyrównaj do lewej";
                    case Languages.Danish: return "Venstrejuster";
                    case Languages.Hungarian: return "Balra igazítás";
                    case Languages.Dutch: return "Links uitlijnen";
                    case Languages.Swedish: return "Vänsterjustera";
                    case Languages.Czech: return "Zarovnat doleva";
                    case Languages.Norwegian: return "Venstrejuster";
                    case Languages.Vietnamese: return "Căn trái";
                    case Languages.Korean: return "왼쪽 맞춤";
                    case Languages.French: return "Aligner à gauche";
                    default: return "Align left";
                }
            }
        }
        
        /// <summary>
        /// Center means horizontal centring. Several translations say so outright, for example
        /// German "Horizontal zentrieren" and French "Centrer horizontalement", while the English
        /// default only says "Align center". AlignShapesMiddle is the vertical counterpart, so the
        /// two must not be swapped when they are wired to commands.
        /// </summary>
        public static string AlignShapesCenter
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Alinear al centro";
                    case Languages.Chinese: return "水平居中";
                    case Languages.ChineseTrad: return "水平置中";
                    case Languages.German: return "Horizontal zentrieren";
                    case Languages.Turkish: return "Yatay ortala";
                    case Languages.Georgian: return "ჰორიზონტალურად ცენტრირება";
                    case Languages.Russian: return "Выровнять по центру";
                    case Languages.Portuguese: return "Alinhar ao centro";
                    // Brazilian "no centro" and Portuguese "ao centro" differ by one word, another
                    // case where the two languages need separate texts.
                    case Languages.Brazilian: return "Alinhar no centro";
                    case Languages.Japanese: return "左右中央揃え";
                    case Languages.Arabic: return "توسيط أفقي";
                    case Languages.Italian: return "Allinea al centro";
                    case Languages.Ukrainian: return "Вирівняти по центру";
                    case Languages.Polish: return "Wyśrodkuj w poziomie";
                    case Languages.Danish: return "Centrer vandret";
                    case Languages.Hungarian: return "Vízszintes középre igazítás";
                    case Languages.Dutch: return "Horizontaal centreren";
                    case Languages.Swedish: return "Centrera vågrätt";
                    case Languages.Czech: return "Zarovnat na střed vodorovně";
                    case Languages.Norwegian: return "Midtstill vannrett";
                    case Languages.Vietnamese: return "Căn giữa theo chiều ngang";
                    case Languages.Korean: return "가로 가운데 맞춤";
                    case Languages.French: return "Centrer horizontalement";
                    default: return "Align center";
                }
            }
        }
        
        /// <summary>
        /// Danish "Højrejuster" and Norwegian "Høyrejuster" differ by one letter, so these
        /// neighbouring languages cannot share one string here.
        /// </summary>
        public static string AlignShapesRight
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Alinear a la derecha";
                    case Languages.Chinese: return "右对齐";
                    case Languages.ChineseTrad: return "靠右對齊";
                    case Languages.German: return "Rechtsbündig ausrichten";
                    case Languages.Turkish: return "Sağa hizala";
                    case Languages.Georgian: return "მარჯვნივ გასწორება";
                    case Languages.Russian: return "Выровнять по правому краю";
                    case Languages.Portuguese: return "Alinhar à direita";
                    case Languages.Brazilian: return "Alinhar à direita";
                    case Languages.Japanese: return "右揃え";
                    case Languages.Arabic: return "محاذاة لليمين";
                    case Languages.Italian: return "Allinea a destra";
                    case Languages.Ukrainian: return "Вирівняти за правим краєм";
                    case Languages.Polish: return "Wyrównaj do prawej";
                    case Languages.Danish: return "Højrejuster";
                    case Languages.Hungarian: return "Jobbra igazítás";
                    case Languages.Dutch: return "Rechts uitlijnen";
                    case Languages.Swedish: return "Högerjustera";
                    case Languages.Czech: return "Zarovnat doprava";
                    case Languages.Norwegian: return "Høyrejuster";
                    case Languages.Vietnamese: return "Căn phải";
                    case Languages.Korean: return "오른쪽 맞춤";
                    case Languages.French: return "Aligner à droite";
                    default: return "Align right";
                }
            }
        }
        
        /// <summary>
        /// Top is the first of the vertical pair, together with AlignShapesMiddle. Portuguese
        /// "Alinhar acima" and Brazilian "Alinhar na parte superior" differ in this property too.
        /// </summary>
        public static string AlignShapesTop
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Alinear en la parte superior";
                    case Languages.Chinese: return "顶端对齐";
                    case Languages.ChineseTrad: return "靠上對齊";
                    case Languages.German: return "Oben ausrichten";
                    case Languages.Turkish: return "Üste hizala";
                    case Languages.Georgian: return "ზემოთ გასწორება";
                    case Languages.Russian: return "Выровнять по верхнему краю";
                    case Languages.Portuguese: return "Alinhar acima";
                    case Languages.Brazilian: return "Alinhar na parte superior";
                    case Languages.Japanese: return "上揃え";
                    case Languages.Arabic: return "محاذاة للأعلى";
                    case Languages.Italian: return "Allinea in alto";
                    case Languages.Ukrainian: return "Вирівняти за верхнім краєм";
                    case Languages.Polish: return "Wyrównaj do góry";
                    case Languages.Danish: return "Juster øverst";
                    case Languages.Hungarian: return "Felülre igazítás";
                    case Languages.Dutch: return "Boven uitlijnen";
                    case Languages.Swedish: return "Justera överkant";
                    case Languages.Czech: return "Zarovnat nahoru";
                    case Languages.Norwegian: return "Juster øverst";
                    case Languages.Vietnamese: return "Căn trên";
                    case Languages.Korean: return "위쪽 맞춤";
                    case Languages.French: return "Aligner en haut";
                    default: return "Align top";
                }
            }
        }
        
        /// <summary>
        /// Middle is vertical centring, paired with AlignShapesCenter for the horizontal axis. The
        /// English default does not name the axis, while translations such as German "Vertikal
        /// zentrieren" and French "Centrer verticalement" do.
        /// </summary>
        public static string AlignShapesMiddle
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish: return "Alinear en el medio";
                    case Languages.Chinese: return "垂直居中";
                    case Languages.ChineseTrad: return "垂直置中";
                    case Languages.German: return "Vertikal zentrieren";
                    case Languages.Turkish: return "Dikey ortala";
                    case Languages.Georgian: return "ვერტიკალურად ცენტრირება";
                    case Languages.Russian: return "Выровнять по середине";
                    case Languages.Portuguese: return "Alinhar ao meio";
                    case Languages.Brazilian: return "Alinhar no meio";
                    case Languages.Japanese: return "上下中央揃え";
                    case Languages.Arabic: return "توسيط عمودي";
                    case Languages.Italian: return "Allinea in mezzo";
                    case Languages.Ukrainian: return "Вирівняти посередині";
                    case Languages.Polish: return "Wyśrodkuj w pionie";
                    case Languages.Danish: return "Centrer lodret";
                    case Languages.Hungarian: return "Függőleges középre igazítás";
                    case Languages.Dutch: return "Verticaal centreren";
                    case Languages.Swedish: return "Centrera lodrätt";
                    case Languages.Czech: return "Zarovnat na střed svisle";
                    case Languages.Norwegian: return "Midtstill loddrett";
                    case Languages.Vietnamese: return "Căn giữa theo chiều dọc";
                    case Languages.Korean: return "세로 가운데 맞춤";
                    case Languages.French: return "Centrer verticalement";
                    // Fallback for any lang value without a case above, as in the other properties
                    // here. Changing this text changes what every language without its own case
                    // sees.
                    default: return "Align middle";
                }
            }
        }
    }
}
