/*
 * Supplies the localized caption and message text for a resize-dimensions dialog and two item-list
 * prompts, as a part of the static partial class Resources2. Each property is a get-only static
 * string that switches on the shared lang value and returns the text for that Languages member.
 * Any value without its own case falls to an English default. Nothing is cached, so every read
 * re-checks lang, and a change to lang shows up the next time a caller reads a property. Callers
 * must therefore re-read the properties after switching language, since text already copied onto
 * controls will not update by itself.
 */
using System.Windows.Forms;
using System.Resources;


namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Caption for the height input. The ampersand marks the access key under Windows Forms
        /// mnemonic handling. "Set &amp;height:" shows as "Set height:" with the h underlined, and
        /// Alt+H triggers it. On a Label, that moves focus to the next control in tab order, which
        /// is normally the height field.
        /// </summary>
        public static string SetHeight
        {
            get
            {
                // The switch is evaluated on each get, so the returned string always matches the
                // current lang. No case falls through, and each branch returns directly.
                switch (lang)
                {
                    case Languages.Arabic:
                        return "تحديد &الارتفاع :";
                    case Languages.Brazilian:
                        return "Definir al&tura :";
                    // The Chinese entries keep the English access key by appending "(&H)" after
                    // text that has no Latin letters. Pressing Alt+H therefore works the same as
                    // in the default English caption.
                    case Languages.Chinese:
                        return "设定高度(&H)";
                    case Languages.ChineseTrad:
                        return "設定高度(&H)";
                    case Languages.Czech:
                        return "Nastavit &výšku :";
                    case Languages.Danish:
                        return "Højde :";
                    case Languages.Dutch:
                        return "Hoogte wijzigen :";
                    case Languages.French:
                        return "Modifier la &hauteur :";
                    case Languages.German:
                        return "&Höhe festlegen:";
                    case Languages.Georgian:
                        return "&სიგრძე";
                    case Languages.Hungarian:
                        return "Magasság mega&dása :";
                    case Languages.Italian:
                        return "Imposta &altezza :";
                    // The Japanese entry has no ampersand, so no letter is underlined and no Alt
                    // shortcut applies while this language is active. It also ends with a
                    // full-width colon rather than an ASCII one.
                    case Languages.Japanese:
                        return "高さ：";
                    case Languages.Korean:
                        return "높이 설정(&H):";
                    case Languages.Norwegian:
                        return "Still inn &høyde :";
                    case Languages.Polish:
                        return "Ustaw &wysokość :";
                    case Languages.Portuguese:
                        return "Definir &altura :";
                    case Languages.Russian:
                        return "Установить &высоту:";
                    case Languages.Spanish:
                        return "Establecer &alto :";
                    case Languages.Swedish:
                        return "&Ställ in höjd :";
                    case Languages.Turkish:
                        return "&Boyu ayarla :";
                    case Languages.Ukrainian:
                        return "Встановити &висоту:";
                    case Languages.Vietnamese:
                        return "Đặt c&hiều cao:";
                    // Reached for any Languages value that has no case above. The English text
                    // here is the fallback for every property in this file.
                    default:
                        return "Set &height:";
                }
            }
        }
        /// <summary>
        /// Caption for the width input. The default "Set wi&amp;dth:" makes D the access key, not
        /// W. Several translations follow that choice, for example the Danish "Bre&amp;dde" and the
        /// Chinese "(&amp;D)". Changing the key in one caption of the dialog can clash with another
        /// caption's key on the same form, so keys should stay distinct within a language.
        /// </summary>
        public static string SetWidth
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        return "تحديد الع&رض :";
                    case Languages.Brazilian:
                        return "Definir lar&gura :";
                    case Languages.Chinese:
                        return "设定宽度(&D)";
                    case Languages.ChineseTrad:
                        return "設定寬度(&D)";
                    case Languages.Czech:
                        return "Nastavit šíř&ku";
                    case Languages.Danish:
                        return "Bre&dde :";
                    case Languages.Dutch:
                        return "Breedte wijzigen :";
                    case Languages.French:
                        return "Modifier la lar&geur :";
                    // This German entry carries no ampersand, so it has no access key, while the
                    // German height caption does. A translator adding one must pick a letter not
                    // already used by the other German captions on the form.
                    case Languages.German:
                        return "Breite festlegen:";
                    case Languages.Georgian:
                        return "&სიგანე";
                    case Languages.Hungarian:
                        return "S&zélesség megadása :";
                    case Languages.Italian:
                        return "Imposta larg&hezza :";
                    case Languages.Japanese:
                        return "幅：";
                    case Languages.Korean:
                        return "너비 설정(&D):";
                    case Languages.Norwegian:
                        return "Still inn bre&dde :";
                    case Languages.Polish:
                        return "Ustaw &szerokość :";
                    case Languages.Portuguese:
                        return "Definir lar&gura :";
                    case Languages.Russian:
                        return "Установить &ширину:";
                    case Languages.Spanish:
                        return "Establecer a&ncho :";
                    case Languages.Swedish:
                        return "&Ställ in bredd :";
                    case Languages.Turkish:
                        return "E&ni ayarla :";
                    case Languages.Ukrainian:
                        return "Встановити &ширину:";
                    // The Vietnamese text appends "(&D)" in the same way as the Chinese and Korean
                    // entries. This keeps the width shortcut on D rather than on a letter inside
                    // the translated words.
                    case Languages.Vietnamese:
                        return "Đặt chiều rộng (&D):";
                    default:
                        return "Set wi&dth:";
                }
            }
        }
        /// <summary>
        /// Label text for a transparency option. In most languages the ampersand sits before the
        /// first letter, so T is the key in the default. Some entries move it elsewhere: the
        /// Norwegian "Gjennomsik&amp;tig" still yields T, while the Czech "Prů&amp;hledné" yields
        /// H. The underlined key is always the character right after the ampersand, wherever it
        /// appears.
        /// </summary>
        public static string Transparent
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        return "&الشفافية";
                    case Languages.Brazilian:
                        return "&Transparente";
                    // Chinese and ChineseTrad return identical text here. They are kept as
                    // separate cases so either can change without affecting the other.
                    case Languages.Chinese:
                        return "透明(&T)";
                    case Languages.ChineseTrad:
                        return "透明(&T)";
                    case Languages.Czech:
                        return "Prů&hledné";
                    case Languages.Danish:
                        return "&Gennemsigtig";
                    case Languages.Dutch:
                        return "&Transparant";
                    case Languages.French:
                        return "&Transparent";
                    case Languages.German:
                        return "&Transparent";
                    case Languages.Georgian:
                        return "&გამჭვირვალე";
                    case Languages.Hungarian:
                        return "Át&látszó";
                    case Languages.Italian:
                        return "&Trasparente";
                    case Languages.Japanese:
                        return "透明";
                    case Languages.Korean:
                        return "투명(&T)";
                    case Languages.Norwegian:
                        return "Gjennomsik&tig";
                    case Languages.Polish:
                        return "&Przeźroczyste";
                    case Languages.Portuguese:
                        return "&Transparente";
                    case Languages.Russian:
                        return "&Прозрачность";
                    case Languages.Spanish:
                        return "&Transparente";
                    case Languages.Swedish:
                        return "&Transparant";
                    case Languages.Turkish:
                        return "Şe&ffaf";
                    case Languages.Ukrainian:
                        return "П&розорість";
                    case Languages.Vietnamese:
                        return "&Trong suốt";
                    default:
                        return "&Transparent";
                }
            }
        }
        /// <summary>
        /// Caption for entering the new size as a percentage, with P as the default access key. The
        /// Russian "Про&amp;цент" and Ukrainian "В&amp;ідсоток" put the ampersand before a Cyrillic
        /// letter. That letter becomes the access key, matched against the keyboard layout in use.
        /// </summary>
        public static string Percentage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        return "&نسبئة مئوية :";
                    case Languages.Brazilian:
                        return "&Porcentagem :";
                    // The Chinese entry ends with a full-width colon after "(&P)", while
                    // ChineseTrad has none. The text is returned exactly as written, with no
                    // normalization of punctuation.
                    case Languages.Chinese:
                        return "百分比(&P)：";
                    case Languages.ChineseTrad:
                        return "百分比(&P)";
                    case Languages.Czech:
                        return "V &procentech :";
                    case Languages.Danish:
                        return "&Procent :";
                    case Languages.Dutch:
                        return "&Percentage :";
                    case Languages.French:
                        return "&Pourcentage :";
                    case Languages.German:
                        return "&Prozent:";
                    case Languages.Georgian:
                        return "&პროცენტული";
                    case Languages.Hungarian:
                        return "&Százalék :";
                    case Languages.Italian:
                        return "&Percentuale :";
                    case Languages.Japanese:
                        return "%で指定";
                    case Languages.Korean:
                        return "백분율(&P):";
                    case Languages.Norwegian:
                        return "&Prosent :";
                    case Languages.Polish:
                        return "&Procent :";
                    case Languages.Portuguese:
                        return "&Percentagem :";
                    case Languages.Russian:
                        return "Про&цент:";
                    case Languages.Spanish:
                        return "&Porcentaje :";
                    case Languages.Swedish:
                        return "&Procent :";
                    case Languages.Turkish:
                        return "&Yüzde :";
                    case Languages.Ukrainian:
                        return "В&ідсоток:";
                    case Languages.Vietnamese:
                        return "&Phần trăm:";
                    default:
                        return "&Percentage:";
                }
            }
        }
        /// <summary>
        /// Caption for the maximum-size option, with X as the default access key because
        /// "ma&amp;ximum" puts the ampersand before x. The Chinese, Korean and Vietnamese entries
        /// append "(&amp;X)" instead, so the key stays X in those languages. The Spanish, Brazilian
        /// and Portuguese entries place the ampersand before the x of "máximo" to get the same
        /// result.
        /// </summary>
        public static string SetMaximumSize
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        return "حدد الحجم الا&قصى :";
                    case Languages.Brazilian:
                        return "Definir tamanho má&ximo :";
                    case Languages.Chinese:
                        return "设定最大尺寸(&X) ：";
                    case Languages.ChineseTrad:
                        return "設定最大尺吋(&X) :";
                    case Languages.Czech:
                        return "Nastavit ma&ximální velikost :";
                    // The Danish, Dutch, Norwegian, Polish and Swedish entries of this property
                    // have no ampersand. The caption shows with no underlined letter and Alt+X
                    // does nothing there.
                    case Languages.Danish:
                        return "Maksimal størrelse :";
                    case Languages.Dutch:
                        return "Maximale afmetingen instellen :";
                    case Languages.French:
                        return "Modifier la taille ma&ximale :";
                    case Languages.German:
                        return "Ma&ximale Größe festlegen:";
                    case Languages.Georgian:
                        return "&მაქსიმალური ზომა";
                    case Languages.Hungarian:
                        return "Ma&ximális méret megadása :";
                    case Languages.Italian:
                        return "Imposta dimensione ma&ssima :";
                    case Languages.Japanese:
                        return "最大サイズ：";
                    case Languages.Korean:
                        return "최대 크기 설정(&X):";
                    case Languages.Norwegian:
                        return "Still inn maksimal størrelse :";
                    case Languages.Polish:
                        return "Ustaw maksymalną wielkość :";
                    case Languages.Portuguese:
                        return "Definir tamanho má&ximo :";
                    case Languages.Russian:
                        return "Установить ма&ксимальный размер:";
                    case Languages.Spanish:
                        return "Establecer el tamaño má&ximo :";
                    case Languages.Swedish:
                        return "Ställ in max storlek :";
                    case Languages.Turkish:
                        return "A&zami boyutu ayarla :";
                    case Languages.Ukrainian:
                        return "Встановити &макс. розмір:";
                    case Languages.Vietnamese:
                        return "Đặt kích thước tối đa (&X):";
                    default:
                        return "Set ma&ximum size:";
                }
            }
        }
        /// <summary>
        /// Caption placed before the image's original size. None of its entries contain an
        /// ampersand, so the text renders literally and has no access key in any language.
        /// </summary>
        public static string OriginalDimensions
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        return "الابعاد الاصلية :";
                    case Languages.Brazilian:
                        return "Dimensões originais :";
                    // Both Chinese variants drop the trailing colon that most other entries carry.
                    // Any layout that relies on that colon must allow for its absence.
                    case Languages.Chinese:
                        return "原始大小";
                    case Languages.ChineseTrad:
                        return "原始大小";
                    case Languages.Czech:
                        return "Původní rozměry :";
                    case Languages.Danish:
                        return "Originaldimensioner";
                    case Languages.Dutch:
                        return "Originele afmetingen :";
                    case Languages.French:
                        return "Dimensions originales :";
                    case Languages.German:
                        return "Originalgröße :";
                    case Languages.Georgian:
                        return "თავდაპირველი ზომა";
                    case Languages.Hungarian:
                        return "Eredeti méretek :";
                    case Languages.Italian:
                        return "Dimensioni originali :";
                    case Languages.Japanese:
                        return "元のサイズ：";
                    case Languages.Korean:
                        return "원본 크기:";
                    case Languages.Norwegian:
                        return "Orginal størrelse :";
                    case Languages.Polish:
                        return "Oryginalne rozmiary :";
                    case Languages.Portuguese:
                        return "Dimensões originais :";
                    case Languages.Russian:
                        return "Исходные размеры:";
                    case Languages.Spanish:
                        return "Dimensiones originales :";
                    case Languages.Swedish:
                        return "Orginal storlek :";
                    case Languages.Turkish:
                        return "Orijinal boyutlar :";
                    case Languages.Ukrainian:
                        return "Початкові розміри:";
                    case Languages.Vietnamese:
                        return "Kích thước gốc:";
                    default:
                        return "Original dimensions:";
                }
            }
        }
        /// <summary>
        /// Caption for adjusting resolution to fit the maximum size. The default marks A via
        /// "&amp;Adjust". The Korean entry appends "(&amp;A)" so its key matches. Other languages
        /// pick a letter inside their own wording, such as "N&amp;astavit" in Czech, which also
        /// gives A. These strings are the longest in the file, so the control showing them must fit
        /// text up to the length of the Ukrainian and Italian entries.
        /// </summary>
        public static string AutoResolution
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        return "&عدل الدقة لملائمة الحجم الاقصى:";
                    case Languages.Brazilian:
                        return "&Ajustar resolução para encaixar no tamanho máximo:";
                    // The Chinese, ChineseTrad and Portuguese entries have no ampersand, so this
                    // caption has no access key in those languages.
                    case Languages.Chinese:
                        return "调整分辨率以适合最大尺寸 :";
                    case Languages.ChineseTrad:
                        return "調整解析度以適合最大尺寸 :";
                    case Languages.Czech:
                        return "N&astavit rozlišení odpovídající maximální velikosti :";
                    case Languages.Danish:
                        return "P&as opløsning til maksimal størrelse :";
                    case Languages.Dutch:
                        return "&Resolutie aanpassen aan maximale grootte :";
                    case Languages.French:
                        return "&Ajuster la résolution aux dim. max :";
                    case Languages.German:
                        return "&Auflösung auf maximale Größe anpassen:";
                    case Languages.Georgian:
                        return "&გარჩევადობის მაქსიმალურ ზომაზე მორგება :";
                    case Languages.Hungarian:
                        return "Felbontás &igazítása a maximális mérethez :";
                    case Languages.Italian:
                        return "&Aggiusta la risoluzione per adeguarsi alla massima dimensione :";
                    // Here the ampersand precedes a kanji, so the access key is that character
                    // rather than a Latin letter.
                    case Languages.Japanese:
                        return "&解像度を最大サイズに合わせる :";
                    case Languages.Korean:
                        return "최대 크기에 맞게 해상도 조정(&A):";
                    case Languages.Norwegian:
                        return "Tilp&ass oppløsning til maksimal størrelse :";
                    case Languages.Polish:
                        return "&Zmień rozdzielczość, aby dopasować maksymalny rozmiar :";
                    case Languages.Portuguese:
                        return "Ajustar resolução para encaixar tamanho máximo :";
                    case Languages.Russian:
                        return "&Изменить разрешение для соответствия максимальному размеру:";
                    case Languages.Spanish:
                        return "&Ajustar la resolución al tamaño máximo :";
                    case Languages.Swedish:
                        return "&Justera upplösningen så att den passar maximal storlek :";
                    case Languages.Turkish:
                        return "Çözünürlüğü &azami boyuta sığacak şekilde ayarlayın :";
                    case Languages.Ukrainian:
                        return "&Змінити роздільну здатність, щоб відповідати максимальному розміру:";
                    case Languages.Vietnamese:
                        return "Điều chỉnh độ phân giải cho vừ&a kích thước tối đa:";
                    default:
                        return "&Adjust resolution to fit maximum size:";
                }
            }
        }
        /// <summary>
        /// Unlike the other properties, this returns a composite format pattern rather than
        /// finished text. A caller must pass it to string.Format or a similar method with one
        /// argument to fill {0}. For example, with French active, an argument of "X" gives
        /// "Paramètres de X". The placeholder's position differs by language, which is why the
        /// whole pattern is translated rather than built by concatenation. A literal brace added to
        /// a translation would have to be doubled, or formatting throws.
        /// </summary>
        public static string OSettings
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        return "{0} الاعدادات";
                    case Languages.Brazilian:
                        return "Configurações do {0}";
                    case Languages.Chinese:
                        return "{0}设定";
                    case Languages.ChineseTrad:
                        return "{0}設定";
                    case Languages.Czech:
                        return "{0} nastavení";
                    case Languages.Danish:
                        return "{0} indstillinger";
                    case Languages.Dutch:
                        return "{0} instellingen";
                    case Languages.French:
                        // In French, Portuguese, Spanish, Russian, Ukrainian and Vietnamese, the
                        // placeholder comes after the words. In the default and most others it
                        // leads. Callers must not assume the argument appears at the start.
                        return "Paramètres de {0}";
                    case Languages.German:
                        return "{0} Einstellungen";
                    case Languages.Georgian:
                        return "{0}-ს პარამეტრები";
                    case Languages.Hungarian:
                        return "{0} beállítások";
                    case Languages.Italian:
                        return "{0} impostazioni";
                    case Languages.Japanese:
                        return "{0} 設定";
                    case Languages.Korean:
                        return "{0} 설정";
                    case Languages.Norwegian:
                        return "{0} innstillinger";
                    case Languages.Polish:
                        return "{0} ustawienia";
                    case Languages.Portuguese:
                        return "Definições de {0}";
                    case Languages.Russian:
                        return "Настройки {0}";
                    case Languages.Spanish:
                        return "Configuración de {0}";
                    case Languages.Swedish:
                        return "{0} inställningar";
                    case Languages.Turkish:
                        return "{0} ayarları";
                    case Languages.Ukrainian:
                        return "Параметри {0}";
                    case Languages.Vietnamese:
                        return "Cài đặt {0}";
                    default:
                        return "{0} settings";
                }
            }
        }
        /// <summary>
        /// Descriptive sentence for the portable mode. It has no placeholder and no ampersand, so
        /// it can be shown as is. The Georgian entry contains single quotes around '.Exe', which
        /// need no escaping inside a C# double-quoted literal.
        /// </summary>
        public static string PortableMode
        {
            get
            {
                switch (lang)
                {
                    // The Arabic sentence begins with the Latin token "exe" in its stored
                    // character order. Right-to-left display reorders it visually, so the source
                    // order does not match what appears on screen.
                    case Languages.Arabic:
                        return "exe نمط محمول: لقطات من الشاشة مخزونة بجانب";
                    case Languages.Brazilian:
                        return "Modo Portátil: capturas de tela são salvas na mesma pasta do executável";
                    case Languages.Chinese:
                        return "便携模式：截屏保存在exe后面";
                    case Languages.ChineseTrad:
                        return "便攜模式：截屏保存在exe後面";
                    case Languages.Czech:
                        return "Přenosný mód: snímky obrazovky je uložen ve složce s exe souborem";
                    case Languages.Danish:
                        return "Portable: Optagelser gemmes i programmappen";
                    case Languages.Dutch:
                        return "Mobiele modus: schermafdrukken zijn opgeslagen naast de exe";
                    case Languages.French:
                        return "Mode portable: les images sont stockées à coté de l'exe";
                    case Languages.German:
                        return "Portabler Modus: Screenshots werden im Verzeichnis der .exe-Datei gespeichert";
                    case Languages.Georgian:
                        return "პორტატული რეჟიმი: სურათები შეინახება '.Exe' ფაილის გვერდზე";
                    case Languages.Hungarian:
                        return "Hordozható mód: a képernyőmentések az exe mellé kerülnek";
                    case Languages.Italian:
                        return "Modo portabile: gli screenshot saranno salvati nella stessa cartella dell'eseguibile";
                    case Languages.Japanese:
                        return "ポータブルモード: スクリーンショットはexe実行ファイルと同じフォルダ内に保存されます。";
                    case Languages.Korean:
                        return "포터블 모드: 스크린샷이 exe 파일과 같은 폴더에 저장됩니다";
                    case Languages.Norwegian:
                        return "Portabel modus: skjermbilder lagres ved siden av exe";
                    case Languages.Polish:
                        return "Tryb przenośny: zrzuty ekranu są zapisywane przy pliku exe";
                    case Languages.Portuguese:
                        return "Modo portátil: as capturas de ecrã serão guardadas junto ao executável";
                    case Languages.Russian:
                        return "Портабельный режим: скриншоты сохраняются рядом с exe файлом";
                    case Languages.Spanish:
                        return "Modo Portable: Las imágenes se almacenan junto al ejecutable";
                    case Languages.Swedish:
                        return "Bärbart läge: skärmdumpar lagras bredvid exe";
                    case Languages.Turkish:
                        return "Taşınabilir yöntem: ekran görüntüleri exe ile birlikte saklanır";
                    case Languages.Ukrainian:
                        return "Портативний режим: знімки зберігаються поряд з exe-файлом";
                    case Languages.Vietnamese:
                        return "Chế độ di động: ảnh chụp được lưu cạnh tệp exe";
                    default:
                        return "Portable mode: screenshots are stored next to the exe";
                }
            }
        }
        /// <summary>
        /// Message shown when an action needs a selected item and none is chosen. The entries
        /// contain no ampersand or placeholder. They read the same whether placed on a
        /// mnemonic-aware control or in a message box.
        /// </summary>
        public static string YouMustFirstSelectAnItem
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        return "انت يجب ان تختار مادة اولا";
                    case Languages.Brazilian:
                        return "Você precisa selecionar um item primeiro.";
                    case Languages.Chinese:
                        return "你必须先选定一个对象.";
                    case Languages.ChineseTrad:
                        return "你必須先選定一個對象.";
                    case Languages.Czech:
                        return "Je potřeba nejdříve vybrat položku.";
                    case Languages.Danish:
                        return "Vælg et emne.";
                    case Languages.Dutch:
                        return "Selecteer eerst een item.";
                    case Languages.French:
                        // The text is returned exactly as stored. Any change to the wording of an
                        // entry belongs in this literal.
                        return "Vous devez dabord sélectionner un élément.";
                    case Languages.German:
                        return "Sie müssen zuerst ein Element auswählen.";
                    case Languages.Georgian:
                        return "პირველ რიგში მონიშნეთ ელემენტი.";
                    case Languages.Hungarian:
                        return "Először ki kell választanod egy elemet.";
                    case Languages.Italian:
                        return "Devi prima selezionare un elemento.";
                    case Languages.Japanese:
                        return "先に項目を選択してください。";
                    case Languages.Korean:
                        return "먼저 항목을 선택해야 합니다.";
                    case Languages.Norwegian:
                        return "Du må først velge ett element.";
                    case Languages.Polish:
                        return "Najpierw musisz wybrać element";
                    case Languages.Portuguese:
                        return "Tem de seleccionar um elemento primeiro.";
                    case Languages.Russian:
                        return "Сначала надо выбрать учётную запись.";
                    case Languages.Spanish:
                        return "Primero debe seleccionar un elemento.";
                    case Languages.Swedish:
                        return "Du måste först välja ett objekt.";
                    case Languages.Turkish:
                        return "Önce bir öge seçmelisiniz.";
                    case Languages.Ukrainian:
                        return "Спершу Ви повинні вибрати елемент.";
                    case Languages.Vietnamese:
                        return "Bạn phải chọn một mục trước.";
                    default:
                        return "You must first select an item.";
                }
            }
        }
        /// <summary>
        /// Yes/no question text for confirming removal of the selected item. Like the previous
        /// property, it is plain text with no placeholder. A caller displaying it in a confirmation
        /// dialog receives the string for the current lang on each read.
        /// </summary>
        public static string DoYouWantToRemoveSelectedItem
        {
            get
            {
                switch (lang)
                {
                    case Languages.Arabic:
                        return "هل تريد ازالة المادة المحددة؟";
                    case Languages.Brazilian:
                        return "Deseja remover o item selecionado?";
                    case Languages.Chinese:
                        return "你要移除选定的对象吗？";
                    case Languages.ChineseTrad:
                        return "你要移除選定的對象嗎？";
                    case Languages.Czech:
                        return "Chcete vybranou položku odstranit?";
                    case Languages.Danish:
                        return "Vil du fjerne valgte emne?";
                    case Languages.Dutch:
                        return "Wilt u het geselecteerde item verwijderen ?";
                    case Languages.French:
                        return "Voulez-vous supprimer l'élément sélectionné ?";
                    case Languages.German:
                        return "Möchten Sie das ausgewählte Element entfernen?";
                    case Languages.Georgian:
                        return "ნამდვილად გსურთ, მითითებული ელემენტის წაშლა ?";
                    case Languages.Hungarian:
                        return "Biztosan el akarod távolítani a kijelölt elemet?";
                    case Languages.Italian:
                        return "Vuoi rimuovere l'elemento selezionato ?";
                    case Languages.Japanese:
                        return "選択された項目を削除しますか ?";
                    case Languages.Korean:
                        return "선택한 항목을 삭제하시겠습니까?";
                    case Languages.Norwegian:
                        return "Vil du fjerne valgte element?";
                    case Languages.Polish:
                        // This Polish entry uses the plural form "elementy", while most other
                        // entries are singular. The getter returns it unchanged, so the wording
                        // shown depends only on this literal.
                        return "Czy chcesz usunąć zaznaczone elementy?";
                    case Languages.Portuguese:
                        return "Confirma a remoção do elemento seleccionado ?";
                    case Languages.Russian:
                        return "Вы уверены, что хотите удалить эту учётную запись?";
                    case Languages.Spanish:
                        return "¿Quiere eliminar el elemento seleccionado?";
                    case Languages.Swedish:
                        return "Vill du ta bort valt objekt ?";
                    case Languages.Turkish:
                        return "Seçilen ögeyi kaldırmak istiyor musunuz ?";
                    case Languages.Ukrainian:
                        return "Ви впевнені, що хочете вилучити вибраний елемент?";
                    case Languages.Vietnamese:
                        return "Bạn có muốn xóa mục đã chọn không?";
                    default:
                        // The default question. Any Languages value without its own case receives
                        // this English text, as in the other properties of this file.
                        return "Do you want to remove selected item?";
                }
            }
        }
    }
}
