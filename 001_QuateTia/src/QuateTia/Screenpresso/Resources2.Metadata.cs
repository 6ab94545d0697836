/*
 * Supplies localized interface text for printer, metadata, video-toolbar, microphone-privacy and
 * blur features as static read-only properties. Each getter reads the shared Resources2.lang value
 * at the moment it is called and switches over Languages values to return a string literal. A
 * default branch returns English text for any value not listed. Nothing is cached, so the result
 * follows whatever lang holds when the property is read; text a caller has already stored does not
 * change when lang changes later. The properties are independent of one another and need no call
 * order, beyond lang being set before the first read.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Caption text for changing the printer. Most cases put "&amp;" in front of the first
        /// letter. Chinese, Traditional Chinese, Vietnamese and Korean instead append "(&amp;X)"
        /// after the text, so the marked letter is chosen per language and can differ between them.
        /// </summary>
        public static string ChangePrinter
        {
            get
            {
                // The switch runs on every get, so two reads with a change of lang in between
                // return two different strings. For example, with lang set to Languages.Korean the
                // Korean case is matched and "프린터 변경(&C)" is returned.
                switch (Resources2.lang)
                {
                    // Simplified Chinese marks "D" in "(&D)", while Traditional Chinese marks "C"
                    // on the next case. Each entry's marked letter is independent of the English
                    // default's.
                    case Languages.Chinese:
                        return "更换打印机(&D)";
                    case Languages.ChineseTrad:
                        return "變更印表機(&C)";
                    case Languages.German:
                        return "&Drucker wechseln";
                    case Languages.Turkish:
                        return "&Yazıcıyı değiştir";
                    case Languages.Georgian:
                        return "&პრინტერის შეცვლა";
                    case Languages.Russian:
                        return "&Изменить принтер";
                    case Languages.Portuguese:
                        return "&Alterar impressora";
                    // Portuguese and Brazilian are separate enum cases that return identical text
                    // in every property of this part. Editing one literal does not update the
                    // other, so both must be changed together to stay the same.
                    case Languages.Brazilian:
                        return "&Alterar impressora";
                    case Languages.Japanese:
                        return "&変更プリンタ";
                    // The Arabic string starts with "&" followed by a space, so the character
                    // directly after the marker is the space rather than a letter. The same "& "
                    // prefix appears in the Arabic cases of several other properties here.
                    case Languages.Arabic:
                        return "& تغيير الطابعة";
                    case Languages.Italian:
                        return "&Cambia stampante";
                    case Languages.Spanish:
                        return "&Cambiar impresora";
                    case Languages.Ukrainian:
                        return "&Змінити принтер";
                    case Languages.Polish:
                        return "&Zmień drukarkę";
                    case Languages.Danish:
                        return "&Skift printer";
                    case Languages.Hungarian:
                        return "&Nyomtató váltása";
                    case Languages.Dutch:
                        return "&Printer wijzigen";
                    case Languages.Swedish:
                        return "&Byt skrivare";
                    case Languages.Czech:
                        return "&Změnit tiskárnu";
                    case Languages.Norwegian:
                        return "&Endre skriver";
                    case Languages.Vietnamese:
                        return "Đổi máy in (&C)";
                    case Languages.Korean:
                        return "프린터 변경(&C)";
                    case Languages.French:
                        return "&Changer d'imprimante";
                    // Reached for any Languages value that has no case above. Such values get this
                    // English text rather than an exception or an empty string.
                    default:
                        return "&Change printer";
                }
            }
        }

        /// <summary>
        /// Label for the metadata feature. The Japanese, Danish, Swedish, Czech and Norwegian cases
        /// return "&amp;Metadata", exactly the default text. A change made only to the default
        /// therefore leaves those five cases showing the old wording.
        /// </summary>
        public static string Metadata
        {
            get
            {
                switch (Resources2.lang)
                {
                    // The Chinese and Traditional Chinese entries use the "(&M)" suffix form, so
                    // the marked letter is the Latin "M" rather than a character of the translated
                    // word.
                    case Languages.Chinese:
                        return "元数据(&M)";
                    case Languages.ChineseTrad:
                        return "中繼資料(&M)";
                    case Languages.German:
                        return "&Metadaten";
                    case Languages.Turkish:
                        return "&Meta veriler";
                    case Languages.Georgian:
                        return "&მეტამონაცემები";
                    case Languages.Russian:
                        return "&Метаданные";
                    case Languages.Portuguese:
                        return "&Metadados";
                    case Languages.Brazilian:
                        return "&Metadados";
                    // The Japanese case returns the English word with a leading "&". The Chinese,
                    // Vietnamese and Korean cases of this property use the "(&M)" suffix form
                    // instead.
                    case Languages.Japanese:
                        return "&Metadata";
                    case Languages.Arabic:
                        return "&البيانات الوصفية";
                    case Languages.Italian:
                        return "&Metadati";
                    case Languages.Spanish:
                        return "&Metadatos";
                    case Languages.Ukrainian:
                        return "&Метадані";
                    case Languages.Polish:
                        return "&Metadane";
                    case Languages.Danish:
                        return "&Metadata";
                    case Languages.Hungarian:
                        return "&Metaadatok";
                    case Languages.Dutch:
                        return "&Metagegevens";
                    case Languages.Swedish:
                        return "&Metadata";
                    case Languages.Czech:
                        return "&Metadata";
                    case Languages.Norwegian:
                        return "&Metadata";
                    case Languages.Vietnamese:
                        return "Siêu dữ liệu (&M)";
                    case Languages.Korean:
                        return "메타데이터(&M)";
                    case Languages.French:
                        return "&Métadonnées";
                    // Any lang value without a matching case above ends here, so this literal is
                    // what a new, not yet translated language sees.
                    default:
                        return "&Metadata";
                }
            }
        }

        /// <summary>
        /// Label for generating sample data, chosen by the same lang-driven switch as the
        /// properties above.
        /// </summary>
        public static string GenerateSampleData
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Chinese:
                        return "生成样本数据(&S)";
                    case Languages.ChineseTrad:
                        return "產生範例資料(&G)";
                    case Languages.German:
                        return "&Beispieldaten generieren";
                    case Languages.Turkish:
                        return "&Örnek veri oluştur";
                    // The Georgian string is the only case in this property without an "&", so it
                    // has no marked character. Code that looks for the marker must handle its
                    // absence.
                    case Languages.Georgian:
                        return "ნიმუშის მონაცემების გენერირება";
                    case Languages.Russian:
                        return "&Создать образцы данных";
                    case Languages.Portuguese:
                        return "&Gerar dados de amostra";
                    case Languages.Brazilian:
                        return "&Gerar dados de amostra";
                    // The Japanese case of this property uses the "(&G)" suffix form, unlike the
                    // leading "&" it uses for ChangePrinter. Marker placement is therefore decided
                    // per string, not per language.
                    case Languages.Japanese:
                        return "サンプル データを生成(&G)";
                    case Languages.Arabic:
                        return "& توليد بيانات نموذجية";
                    case Languages.Italian:
                        return "&Genera dati campione";
                    case Languages.Spanish:
                        return "&Generar datos de muestra";
                    case Languages.Ukrainian:
                        return "&Створити зразки даних";
                    case Languages.Polish:
                        return "&Wygeneruj przykładowe dane";
                    case Languages.Danish:
                        return "&Generer eksempeldata";
                    case Languages.Hungarian:
                        return "&Mintaadatok generálása";
                    case Languages.Dutch:
                        return "&Genereer voorbeeldgegevens";
                    case Languages.Swedish:
                        return "&Generera exempeldata";
                    case Languages.Czech:
                        return "&Vygenerovat ukázková data";
                    case Languages.Norwegian:
                        return "&Generer eksempeldata";
                    case Languages.Vietnamese:
                        return "Tạo dữ liệu mẫu (&G)";
                    case Languages.Korean:
                        return "샘플 데이터 생성(&G)";
                    case Languages.French:
                        return "&Générer un exemple de données";
                    default:
                        return "&Generate sample data";
                }
            }
        }

        /// <summary>
        /// Label for removing metadata. Checked case by case, every string here, the default
        /// included, contains exactly one ASCII "&amp;". Leading and "(&amp;R)" suffix placements
        /// are mixed by language.
        /// </summary>
        public static string RemoveMetadata
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Chinese:
                        return "删除元数据(&R)";
                    case Languages.ChineseTrad:
                        return "移除中繼資料(&R)";
                    case Languages.German:
                        return "&Metadaten entfernen";
                    case Languages.Turkish:
                        return "&Meta verileri kaldır";
                    case Languages.Georgian:
                        return "&მეტამონაცემების წაშლა";
                    case Languages.Russian:
                        return "&Удалить метаданные";
                    case Languages.Portuguese:
                        return "&Remover metadados";
                    case Languages.Brazilian:
                        return "&Remover metadados";
                    case Languages.Japanese:
                        return "メタデータを削除(&R)";
                    // As in the other Arabic entries, the leading "&" is followed by a space
                    // before the text.
                    case Languages.Arabic:
                        return "& إزالة البيانات الوصفية";
                    case Languages.Italian:
                        return "&Rimuovi metadati";
                    case Languages.Spanish:
                        return "&Eliminar metadatos";
                    case Languages.Ukrainian:
                        return "&Видалити метадані";
                    case Languages.Polish:
                        return "&Usuń metadane";
                    case Languages.Danish:
                        return "&Fjern metadata";
                    case Languages.Hungarian:
                        return "&Metaadatok eltávolítása";
                    case Languages.Dutch:
                        return "&Metagegevens verwijderen";
                    case Languages.Swedish:
                        return "&Ta bort metadata";
                    case Languages.Czech:
                        return "&Odebrat metadata";
                    case Languages.Norwegian:
                        return "&Fjern metadata";
                    case Languages.Vietnamese:
                        return "Xóa siêu dữ liệu (&R)";
                    case Languages.Korean:
                        return "메타데이터 제거(&R)";
                    case Languages.French:
                        return "&Supprimer les métadonnées";
                    default:
                        return "&Remove metadata";
                }
            }
        }

        /// <summary>
        /// Label text for the artist field, ending in a colon so that it reads as a field caption.
        /// </summary>
        public static string Artist
        {
            get
            {
                switch (Resources2.lang)
                {
                    // The Chinese case, like the Japanese one below, begins with the full-width
                    // ampersand U+FF06 and ends with the full-width colon U+FF1A. These are
                    // different characters from the ASCII "&" and ":" used in the other cases, so
                    // code that compares, strips or searches for them treats them as distinct.
                    case Languages.Chinese:
                        return "＆艺术家：";
                    // Traditional Chinese uses the "(&A)" suffix and an ASCII colon, unlike the
                    // full-width characters in the Simplified Chinese case above.
                    case Languages.ChineseTrad:
                        return "演出者(&A):";
                    case Languages.German:
                        return "&Künstler:";
                    case Languages.Turkish:
                        return "&Sanatçı:";
                    case Languages.Georgian:
                        return "&მხატვარი:";
                    case Languages.Russian:
                        return "&Художник:";
                    case Languages.Portuguese:
                        return "&Artista:";
                    case Languages.Brazilian:
                        return "&Artista:";
                    case Languages.Japanese:
                        return "＆アーティスト：";
                    case Languages.Arabic:
                        return "& فنان:";
                    case Languages.Italian:
                        return "&Artista:";
                    case Languages.Spanish:
                        return "&Artista:";
                    case Languages.Ukrainian:
                        return "&Виконавець:";
                    case Languages.Polish:
                        return "&Artysta:";
                    case Languages.Danish:
                        return "&Kunstner:";
                    case Languages.Hungarian:
                        return "&Művész:";
                    case Languages.Dutch:
                        return "&Artiest:";
                    case Languages.Swedish:
                        return "&Artist:";
                    case Languages.Czech:
                        return "&Umělec:";
                    case Languages.Norwegian:
                        return "&Kunstner:";
                    case Languages.Vietnamese:
                        return "Tác giả (&A):";
                    case Languages.Korean:
                        return "아티스트(&A):";
                    // The French case has a plain space before the colon. The French Chapters
                    // string below uses a non-breaking space at the same position.
                    case Languages.French:
                        return "&Artiste :";
                    default:
                        return "&Artist:";
                }
            }
        }

        /// <summary>
        /// Label for the chapters field. Many cases mark a letter inside the word rather than the
        /// first one; for example, the English default "Cha&amp;pters" marks "p".
        /// </summary>
        public static string Chapters
        {
            get
            {
                switch (Resources2.lang)
                {
                    // Simplified Chinese ends with the full-width colon "：", while the Traditional
                    // Chinese case on the next line ends with an ASCII ":".
                    case Languages.Chinese:
                        return "章节(&P)：";
                    case Languages.ChineseTrad:
                        return "章節(&P):";
                    case Languages.German:
                        return "&Kapitel:";
                    // Turkish marks "m" in the middle of the word. The Georgian and Japanese cases
                    // of this property contain no "&" at all, so they have no marked character.
                    case Languages.Turkish:
                        return "Bölü&mler:";
                    case Languages.Georgian:
                        return "თავები:";
                    case Languages.Russian:
                        return "&Главы:";
                    case Languages.Portuguese:
                        return "Capítul&os:";
                    case Languages.Brazilian:
                        return "Capítul&os:";
                    case Languages.Japanese:
                        return "章:";
                    // The Arabic literal places the "&" with spaces inside the text rather than at
                    // its start. The character directly after it is a space.
                    case Languages.Arabic:
                        return "تشا & باترز:";
                    case Languages.Italian:
                        return "Capit&oli:";
                    case Languages.Spanish:
                        return "Ca&pítulos:";
                    case Languages.Ukrainian:
                        return "Р&озділи:";
                    case Languages.Polish:
                        return "R&ozdziały:";
                    case Languages.Danish:
                        return "Ka&pitel:";
                    case Languages.Hungarian:
                        return "&fejezetek:";
                    case Languages.Dutch:
                        return "Hoo&fdstukken:";
                    case Languages.Swedish:
                        return "Ka&pitel:";
                    case Languages.Czech:
                        return "Ka&ptky:";
                    case Languages.Norwegian:
                        return "Ka&pittel:";
                    case Languages.Vietnamese:
                        return "Chương (&P):";
                    case Languages.Korean:
                        return "챕터(&P):";
                    case Languages.French:
                        return "Cha&pitres\u00A0:";
                    default:
                        return "Cha&pters:";
                }
            }
        }

        /// <summary>
        /// Caption for the option that keeps the video toolbar visible. Like the other properties,
        /// it has one case per listed language and an English default.
        /// </summary>
        public static string KeepVideoToolbarVisible
        {
            get
            {
                switch (Resources2.lang)
                {
                    // In the Chinese case, "(&O)" sits between the toolbar phrase and the word for
                    // "visible" rather than at the end. The marked letter "O" also differs from
                    // the "(&K)" used by the Traditional Chinese, Japanese, Vietnamese and Korean
                    // cases.
                    case Languages.Chinese:
                        return "保持视频工具栏(&O) 可见";
                    case Languages.ChineseTrad:
                        return "保持顯示影片工具列(&K)";
                    case Languages.German:
                        return "&Videosymbolleiste sichtbar halten";
                    case Languages.Turkish:
                        return "&Video araç çubuğunu görünür tut";
                    case Languages.Georgian:
                        return "&შეინარჩუნეთ ვიდეო ხელსაწყოთა ზოლის ხილვადობა";
                    case Languages.Russian:
                        return "&Держать панель инструментов видео видимой";
                    case Languages.Portuguese:
                        return "&Manter a barra de ferramentas de vídeo visível";
                    case Languages.Brazilian:
                        return "&Manter a barra de ferramentas de vídeo visível";
                    case Languages.Japanese:
                        return "ビデオ ツールバーを表示したままにする(&K)";
                    case Languages.Arabic:
                        return "& إبقاء شريط أدوات الفيديو مرئيًا";
                    case Languages.Italian:
                        return "&Mantieni visibile la barra degli strumenti video";
                    case Languages.Spanish:
                        return "&Mantener visible la barra de herramientas de vídeo";
                    case Languages.Ukrainian:
                        return "&Зберігати панель інструментів відео видимою";
                    case Languages.Polish:
                        return "&Zachowaj widoczny pasek narzędzi wideo";
                    case Languages.Danish:
                        return "&Hold videoværktøjslinjen synlig";
                    case Languages.Hungarian:
                        return "&A videó eszköztár láthatóvá tétele";
                    case Languages.Dutch:
                        return "&Houd de videowerkbalk zichtbaar";
                    case Languages.Swedish:
                        return "&Håll videoverktygsfältet synligt";
                    case Languages.Czech:
                        return "&Ponechat panel nástrojů videa viditelný";
                    case Languages.Norwegian:
                        return "&Hold videoverktøylinjen synlig";
                    case Languages.Vietnamese:
                        return "Luôn hiển thị thanh công cụ video (&K)";
                    case Languages.Korean:
                        return "동영상 도구 모음 계속 표시(&K)";
                    case Languages.French:
                        return "&Garder la barre d'outils vidéo visible";
                    default:
                        return "&Keep video toolbar visible";
                }
            }
        }

        /// <summary>
        /// Full-sentence message directing the user to the Windows privacy settings to allow
        /// microphone access. Checked case by case, none of its strings contains "&amp;", and each
        /// ends with sentence punctuation. It reads as message text rather than a control caption.
        /// </summary>
        public static string PleaseCheckYourMicrosoftWindowsPrivacySettingsToEnableAccessToTheMicrophone
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Chinese:
                        return "请检查您的 Microsoft Windows 隐私设置以启用对麦克风的访问。";
                    case Languages.ChineseTrad:
                        return "請檢查 Microsoft Windows 的隱私權設定，以允許存取麥克風。";
                    // Every case keeps the product name "Microsoft Windows" untranslated inside
                    // the localized sentence. A change to that name must therefore be repeated in
                    // each literal, default included.
                    case Languages.German:
                        return "Bitte überprüfen Sie die Datenschutzeinstellungen Ihres Microsoft Windows, um den Zugriff auf das Mikrofon zu ermöglichen.";
                    case Languages.Turkish:
                        return "Mikrofona erişimi etkinleştirmek için lütfen Microsoft Windows'unuzun gizlilik ayarlarını kontrol edin.";
                    case Languages.Georgian:
                        return "გთხოვთ, შეამოწმოთ თქვენი Microsoft Windows-ის კონფიდენციალურობის პარამეტრები მიკროფონზე წვდომის გასააქტიურებლად.";
                    case Languages.Russian:
                        return "Пожалуйста, проверьте настройки конфиденциальности Microsoft Windows, чтобы разрешить доступ к микрофону.";
                    case Languages.Portuguese:
                        return "Verifique as configurações de privacidade do seu Microsoft Windows para habilitar o acesso ao microfone.";
                    case Languages.Brazilian:
                        return "Verifique as configurações de privacidade do seu Microsoft Windows para habilitar o acesso ao microfone.";
                    case Languages.Japanese:
                        return "Microsoft Windows のプライバシー設定を確認して、マイクへのアクセスを有効にしてください。";
                    case Languages.Arabic:
                        return "يرجى التحقق من إعدادات خصوصية Microsoft Windows لتمكين الوصول إلى الميكروفون.";
                    case Languages.Italian:
                        return "Controlla le impostazioni sulla privacy di Microsoft Windows per abilitare l'accesso al microfono.";
                    case Languages.Spanish:
                        return "Verifique la configuración de privacidad de su Microsoft Windows para habilitar el acceso al micrófono.";
                    case Languages.Ukrainian:
                        return "Перевірте налаштування конфіденційності Microsoft Windows, щоб увімкнути доступ до мікрофона.";
                    case Languages.Polish:
                        return "Sprawdź ustawienia prywatności systemu Microsoft Windows, aby umożliwić dostęp do mikrofonu.";
                    case Languages.Danish:
                        return "Tjek venligst dine Microsoft Windows' privatlivsindstillinger for at aktivere adgang til mikrofonen.";
                    case Languages.Hungarian:
                        return "A mikrofonhoz való hozzáférés engedélyezéséhez ellenőrizze a Microsoft Windows adatvédelmi beállításait.";
                    case Languages.Dutch:
                        return "Controleer de privacy-instellingen van uw Microsoft Windows om toegang tot de microfoon in te schakelen.";
                    case Languages.Swedish:
                        return "Kontrollera sekretessinställningarna i Microsoft Windows för att tillåta åtkomst till mikrofonen.";
                    case Languages.Czech:
                        return "Chcete-li povolit přístup k mikrofonu, zkontrolujte nastavení ochrany osobních údajů systému Microsoft Windows.";
                    case Languages.Norwegian:
                        return "Vennligst sjekk personverninnstillingene i Microsoft Windows for å aktivere tilgang til mikrofonen.";
                    case Languages.Vietnamese:
                        return "Vui lòng kiểm tra cài đặt quyền riêng tư của Microsoft Windows để cho phép truy cập micrô.";
                    case Languages.Korean:
                        return "마이크 액세스를 허용하려면 Microsoft Windows 개인정보 설정을 확인하세요.";
                    case Languages.French:
                        return "Veuillez vérifier les paramètres de confidentialité de Microsoft Windows pour permettre l'accès au microphone.";
                    default:
                        return "Please check your Microsoft Windows' privacy settings to enable access to the microphone.";
                }
            }
        }

        /// <summary>
        /// Option text for automatically blurring e-mail addresses found in a captured image. As in
        /// the microphone message, no case in this property contains "&amp;".
        /// </summary>
        public static string AutomaticallyBlurEmailsFoundInTheCapturedImage
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Chinese:
                        return "自动模糊捕获图像中的电子邮件";
                    case Languages.ChineseTrad:
                        return "自動模糊擷取影像中找到的電子郵件";
                    case Languages.German:
                        return "Im erfassten Bild gefundene E-Mails automatisch unkenntlich machen";
                    case Languages.Turkish:
                        return "Yakalanan görüntüde bulunan e-postaları otomatik olarak bulanıklaştırın";
                    case Languages.Georgian:
                        return "გადაღებულ სურათში ნაპოვნი ელფოსტის წერილების ავტომატურად დაბინდვა";
                    case Languages.Russian:
                        return "Автоматически размывать электронные письма, найденные на захваченном изображении";
                    case Languages.Portuguese:
                        return "Desfocar automaticamente os e-mails encontrados na imagem capturada";
                    case Languages.Brazilian:
                        return "Desfocar automaticamente os e-mails encontrados na imagem capturada";
                    case Languages.Japanese:
                        return "キャプチャした画像で見つかった電子メールを自動的にぼかす";
                    case Languages.Arabic:
                        return "تمويه رسائل البريد الإلكتروني الموجودة في الصورة الملتقطة تلقائيًا";
                    case Languages.Italian:
                        return "Sfoca automaticamente le email trovate nell'immagine acquisita";
                    case Languages.Spanish:
                        return "Difuminar automáticamente los correos electrónicos que se encuentran en la imagen capturada";
                    case Languages.Ukrainian:
                        return "Автоматично розмити електронні листи, знайдені на знятому зображенні";
                    case Languages.Polish:
                        return "Automatycznie zamazuj wiadomości e-mail znalezione na przechwyconym obrazie";
                    case Languages.Danish:
                        return "Slør automatisk e-mails fundet i det optagne billede";
                    case Languages.Hungarian:
                        return "A rögzített képen található e-mailek automatikus elmosása";
                    case Languages.Dutch:
                        return "Vervaag automatisch e-mails gevonden in de vastgelegde afbeelding";
                    case Languages.Swedish:
                        return "Gör e-postadresser som hittas i den tagna bilden suddiga automatiskt";
                    case Languages.Czech:
                        return "Automaticky rozmažte e-maily nalezené v pořízeném snímku";
                    case Languages.Norwegian:
                        return "Automatisk uskarphet e-poster funnet i bildet som er tatt";
                    case Languages.Vietnamese:
                        return "Tự động làm mờ địa chỉ email tìm thấy trong ảnh chụp";
                    case Languages.Korean:
                        return "캡처한 이미지에서 찾은 이메일 주소 자동 흐림 처리";
                    case Languages.French:
                        return "Floute automatiquement les e-mails trouvés dans l'image capturée";
                    default:
                        return "Automatically blur emails found in the captured image";
                }
            }
        }

        /// <summary>
        /// Label for blurring sensitive data. The Chinese, German, Georgian, Russian, Portuguese,
        /// Brazilian, Japanese, Arabic, Italian, Spanish, Ukrainian, Polish and Danish cases have
        /// no "&amp;". The remaining cases mark a letter inside the text, so whether a marked
        /// character exists depends on lang.
        /// </summary>
        public static string BlurSensitiveData
        {
            get
            {
                switch (Resources2.lang)
                {
                    case Languages.Chinese:
                        return "模糊敏感数据";
                    // Traditional Chinese and Korean append "(&U)" to match the "u" that the
                    // English default marks. The Simplified Chinese case on the previous line has
                    // no marker.
                    case Languages.ChineseTrad:
                        return "模糊敏感資料(&U)";
                    case Languages.German:
                        return "Sensible Daten unkenntlich machen";
                    case Languages.Turkish:
                        return "Hassas verileri bulan&ıklaştırın";
                    case Languages.Georgian:
                        return "მგრძნობიარე მონაცემების დაბინდვა";
                    case Languages.Russian:
                        return "Размыть конфиденциальные данные";
                    case Languages.Portuguese:
                        return "Desfocar dados confidenciais";
                    case Languages.Brazilian:
                        return "Desfocar dados confidenciais";
                    case Languages.Japanese:
                        return "機密データのぼかし";
                    case Languages.Arabic:
                        return "طمس البيانات الحساسة";
                    case Languages.Italian:
                        return "Sfoca i dati sensibili";
                    case Languages.Spanish:
                        return "Desenfocar datos confidenciales";
                    case Languages.Ukrainian:
                        return "Розмивання конфіденційних даних";
                    case Languages.Polish:
                        return "Zamazuj wrażliwe dane";
                    case Languages.Danish:
                        return "Slør følsomme data";
                    case Languages.Hungarian:
                        return "Érzé&keny adatok elhomályosítása";
                    case Languages.Dutch:
                        return "Gevoeli&ge gegevens vervagen";
                    case Languages.Swedish:
                        return "Sudda &ut känsliga data";
                    case Languages.Czech:
                        return "Rozmazání citliv&ých dat";
                    case Languages.Norwegian:
                        return "Sl&øre sensitive data";
                    case Languages.Vietnamese:
                        return "Làm mờ dữ liệ&u nhạy cảm";
                    case Languages.Korean:
                        return "민감한 정보 흐리게 처리(&U)";
                    case Languages.French:
                        return "Flo&uter les données sensibles";
                    // The default marks "u" in the middle of "Blur", as several translated cases
                    // above also do with a letter inside a word rather than the first one.
                    default:
                        return "Bl&ur sensitive data";
                }
            }
        }
    }
}
