/*
 * Maps the current user language to a fixed text for each label or message, with one read-only
 * static property per text. Each getter switches on lang at the moment it is read and returns a
 * string literal. Nothing is cached, so a change to lang shows up on the next property read with
 * nothing to reset. Any Languages value without its own case falls through to the English default.
 * Label texts use the Windows Forms ampersand to mark an access-key letter; the two full-sentence
 * texts at the end carry none.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Label text for a ratio setting. In Windows Forms an ampersand underlines the letter
		/// after it and makes it the Alt access key, so "T&amp;orn ratio:" shows an underlined o
		/// and answers to Alt+O. Most translations keep O as the key. The Chinese, German,
		/// Georgian, Ukrainian, Japanese, Arabic and Dutch texts have no ampersand, so in those
		/// languages this label has no access key.
		/// </summary>
		public static string TornRatio
		{
			get
			{
				// lang is read once per get. The switch returns on the first matching case, so
				// exactly one literal comes back. No case can return null, so callers always get a
				// non-null string.
				switch (lang)
				{
					case Languages.Spanish: return "Relació&n:";
					case Languages.Chinese: return "比率：";
					// Chinese, Japanese, Korean and Vietnamese texts put the key letter in
					// parentheses after the words, as in "撕裂比例(&O):". The Latin letter is shown in
					// brackets with the O underlined, and Alt+O still works on a keyboard without
					// that script.
					case Languages.ChineseTrad: return "撕裂比例(&O):";
					case Languages.German: return "Verhältnis:";
					case Languages.Turkish: return "&Oran:";
					case Languages.Georgian: return "თანაფარდობა:";
					case Languages.Russian: return "С&оотношение:";
					case Languages.Ukrainian: return "співвідношення:";
					case Languages.Portuguese: return "Razã&o:";
					// Brazilian has its own case even though it returns the same text as
					// Portuguese. Either translation can change without affecting the other.
					case Languages.Brazilian: return "Razã&o:";
					case Languages.Japanese: return "比：";
					case Languages.Arabic: return "نسبة:";
					case Languages.Vietnamese: return "Tỷ lệ xé (&O):";
					case Languages.Italian: return "Rapport&o:";
					case Languages.Korean: return "찢어짐 비율(&O):";
					case Languages.Polish: return "St&osunek:";
					case Languages.Danish: return "F&orhold:";
					case Languages.Hungarian: return "Hányad&os:";
					case Languages.French: return "Rati&o de déchirure :";
					case Languages.Dutch: return "Verhouding:";
					// The Swedish label underlines R rather than O, so the access key for this
					// control depends on the language. Nothing that sends a key to it should
					// assume Alt+O.
					case Languages.Swedish: return "&Rivningsgrad:";
					case Languages.Czech: return "P&oměr:";
					case Languages.Norwegian: return "Forh&old:";
					// Reached for English and for any Languages value listed nowhere above. Adding
					// a new enum member without a case here silently yields the English text
					// instead of failing.
					default: return "T&orn ratio:";
				}
			}
		}

		/// <summary>
		/// Menu or button text for choosing another printer; the English key is C. Chinese uses D
		/// (from "(&amp;D)"), German D, Turkish Y and so on. Keep this in mind when checking that
		/// access keys on one form do not collide, because a clash-free English form may still
		/// clash in another language.
		/// </summary>
		public static string ChangePrinter
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "&Cambiar impresora";
					case Languages.Chinese: return "更换打印机(&D)";
					case Languages.ChineseTrad: return "變更印表機(&C)";
					case Languages.German: return "&Drucker wechseln";
					case Languages.Turkish: return "&Yazıcıyı değiştir";
					case Languages.Georgian: return "&პრინტერის შეცვლა";
					case Languages.Russian: return "&Изменить принтер";
					case Languages.Ukrainian: return "&Змінити принтер";
					case Languages.Portuguese: return "&Alterar impressora";
					case Languages.Brazilian: return "&Alterar impressora";
					case Languages.Japanese: return "&変更プリンタ";
					case Languages.Arabic: return "& تغيير الطابعة";
					case Languages.Vietnamese: return "Đổi máy in (&C)";
					case Languages.Italian: return "&Cambia stampante";
					case Languages.Korean: return "프린터 변경(&C)";
					case Languages.Polish: return "&Zmień drukarkę";
					case Languages.Danish: return "&Skift printer";
					case Languages.Hungarian: return "&Nyomtató váltása";
					case Languages.French: return "&Changer d'imprimante";
					case Languages.Dutch: return "&Printer wijzigen";
					case Languages.Swedish: return "&Byt skrivare";
					case Languages.Czech: return "&Změnit tiskárnu";
					case Languages.Norwegian: return "&Endre skriver";
					default: return "&Change printer";
				}
			}
		}

		/// <summary>
		/// The Japanese and several Nordic and Czech cases return the Latin word "&amp;Metadata"
		/// unchanged. These cases match the default today but stay separate so they can be
		/// translated later without touching the default.
		/// </summary>
		public static string Metadata
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "&Metadatos";
					case Languages.Chinese: return "元数据(&M)";
					case Languages.ChineseTrad: return "中繼資料(&M)";
					case Languages.German: return "&Metadaten";
					case Languages.Turkish: return "&Meta veriler";
					case Languages.Georgian: return "&მეტამონაცემები";
					case Languages.Russian: return "&Метаданные";
					case Languages.Ukrainian: return "&Метадані";
					case Languages.Portuguese: return "&Metadados";
					case Languages.Brazilian: return "&Metadados";
					case Languages.Japanese: return "&Metadata";
					case Languages.Arabic: return "&البيانات الوصفية";
					case Languages.Vietnamese: return "Siêu dữ liệu (&M)";
					case Languages.Italian: return "&Metadati";
					case Languages.Korean: return "메타데이터(&M)";
					case Languages.Polish: return "&Metadane";
					case Languages.Danish: return "&Metadata";
					case Languages.Hungarian: return "&Metaadatok";
					case Languages.French: return "&Métadonnées";
					case Languages.Dutch: return "&Metagegevens";
					case Languages.Swedish: return "&Metadata";
					case Languages.Czech: return "&Metadata";
					case Languages.Norwegian: return "&Metadata";
					default: return "&Metadata";
				}
			}
		}

		/// <summary>
		/// Command text for creating sample data. The Georgian text has no ampersand, so that entry
		/// has no access key. Every other language gives it one, mostly G.
		/// </summary>
		public static string GenerateSampleData
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "&Generar datos de muestra";
					case Languages.Chinese: return "生成样本数据(&S)";
					case Languages.ChineseTrad: return "產生範例資料(&G)";
					case Languages.German: return "&Beispieldaten generieren";
					case Languages.Turkish: return "&Örnek veri oluştur";
					case Languages.Georgian: return "ნიმუშის მონაცემების გენერირება";
					case Languages.Russian: return "&Создать образцы данных";
					case Languages.Ukrainian: return "&Створити зразки даних";
					case Languages.Portuguese: return "&Gerar dados de amostra";
					case Languages.Brazilian: return "&Gerar dados de amostra";
					case Languages.Japanese: return "サンプル データを生成(&G)";
					case Languages.Arabic: return "& توليد بيانات نموذجية";
					case Languages.Vietnamese: return "Tạo dữ liệu mẫu (&G)";
					case Languages.Italian: return "&Genera dati campione";
					case Languages.Korean: return "샘플 데이터 생성(&G)";
					case Languages.Polish: return "&Wygeneruj przykładowe dane";
					case Languages.Danish: return "&Generer eksempeldata";
					case Languages.Hungarian: return "&Mintaadatok generálása";
					case Languages.French: return "&Générer un exemple de données";
					case Languages.Dutch: return "&Genereer voorbeeldgegevens";
					case Languages.Swedish: return "&Generera exempeldata";
					case Languages.Czech: return "&Vygenerovat ukázková data";
					case Languages.Norwegian: return "&Generer eksempeldata";
					default: return "&Generate sample data";
				}
			}
		}

		/// <summary>
		/// Command text for stripping metadata. In English the key is R, while the Metadata label
		/// uses M. In German and Hungarian both texts start with "&amp;Meta", so both use M. Any
		/// access-key uniqueness check must be done per language.
		/// </summary>
		public static string RemoveMetadata
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "&Eliminar metadatos";
					case Languages.Chinese: return "删除元数据(&R)";
					case Languages.ChineseTrad: return "移除中繼資料(&R)";
					case Languages.German: return "&Metadaten entfernen";
					case Languages.Turkish: return "&Meta verileri kaldır";
					case Languages.Georgian: return "&მეტამონაცემების წაშლა";
					case Languages.Russian: return "&Удалить метаданные";
					case Languages.Ukrainian: return "&Видалити метадані";
					case Languages.Portuguese: return "&Remover metadados";
					case Languages.Brazilian: return "&Remover metadados";
					case Languages.Japanese: return "メタデータを削除(&R)";
					case Languages.Arabic: return "& إزالة البيانات الوصفية";
					case Languages.Vietnamese: return "Xóa siêu dữ liệu (&R)";
					case Languages.Italian: return "&Rimuovi metadati";
					case Languages.Korean: return "메타데이터 제거(&R)";
					case Languages.Polish: return "&Usuń metadane";
					case Languages.Danish: return "&Fjern metadata";
					case Languages.Hungarian: return "&Metaadatok eltávolítása";
					case Languages.French: return "&Supprimer les métadonnées";
					case Languages.Dutch: return "&Metagegevens verwijderen";
					case Languages.Swedish: return "&Ta bort metadata";
					case Languages.Czech: return "&Odebrat metadata";
					case Languages.Norwegian: return "&Fjern metadata";
					default: return "&Remove metadata";
				}
			}
		}

		/// <summary>
		/// Label text for an artist field. The Chinese and Japanese texts begin with the full-width
		/// "＆" (U+FF06), not the ASCII ampersand. Windows Forms only treats ASCII "&amp;" as the
		/// mnemonic marker, so there the sign is displayed as a visible character and no key is
		/// assigned. Those two texts also end with a full-width colon.
		/// </summary>
		public static string Artist
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "&Artista:";
					case Languages.Chinese: return "＆艺术家：";
					case Languages.ChineseTrad: return "演出者(&A):";
					case Languages.German: return "&Künstler:";
					case Languages.Turkish: return "&Sanatçı:";
					case Languages.Georgian: return "&მხატვარი:";
					case Languages.Russian: return "&Художник:";
					case Languages.Ukrainian: return "&Виконавець:";
					case Languages.Portuguese: return "&Artista:";
					case Languages.Brazilian: return "&Artista:";
					case Languages.Japanese: return "＆アーティスト：";
					case Languages.Arabic: return "& فنان:";
					case Languages.Vietnamese: return "Tác giả (&A):";
					case Languages.Italian: return "&Artista:";
					case Languages.Korean: return "아티스트(&A):";
					case Languages.Polish: return "&Artysta:";
					case Languages.Danish: return "&Kunstner:";
					case Languages.Hungarian: return "&Művész:";
					case Languages.French: return "&Artiste :";
					case Languages.Dutch: return "&Artiest:";
					case Languages.Swedish: return "&Artist:";
					case Languages.Czech: return "&Umělec:";
					case Languages.Norwegian: return "&Kunstner:";
					default: return "&Artist:";
				}
			}
		}

		public static string Chapters
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Ca&pítulos:";
					case Languages.Chinese: return "章节(&P)：";
					case Languages.ChineseTrad: return "章節(&P):";
					case Languages.German: return "&Kapitel:";
					case Languages.Turkish: return "Bölü&mler:";
					case Languages.Georgian: return "თავები:";
					case Languages.Russian: return "&Главы:";
					// Ukrainian marks the second letter (о) while Russian marks the first (Г), so
					// keys differ even between closely related languages.
					case Languages.Ukrainian: return "Р&озділи:";
					case Languages.Portuguese: return "Capítul&os:";
					case Languages.Brazilian: return "Capítul&os:";
					case Languages.Japanese: return "章:";
					case Languages.Arabic: return "تشا & باترز:";
					case Languages.Vietnamese: return "Chương (&P):";
					case Languages.Italian: return "Capit&oli:";
					case Languages.Korean: return "챕터(&P):";
					case Languages.Polish: return "R&ozdziały:";
					case Languages.Danish: return "Ka&pitel:";
					case Languages.Hungarian: return "&fejezetek:";
					case Languages.French: return "Cha&pitres\u00A0:";
					case Languages.Dutch: return "Hoo&fdstukken:";
					case Languages.Swedish: return "Ka&pitel:";
					case Languages.Czech: return "Ka&ptky:";
					case Languages.Norwegian: return "Ka&pittel:";
					default: return "Cha&pters:";
				}
			}
		}

		/// <summary>
		/// Option text for keeping the video toolbar shown. Lengths vary widely, from 25 characters
		/// in Chinese to about 50 in Spanish and Italian. Any control showing it needs room for the
		/// longest text or must allow wrapping.
		/// </summary>
		public static string KeepVideoToolbarVisible
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "&Mantener visible la barra de herramientas de vídeo";
					// Here the bracketed key "(&O)" sits in the middle of the Chinese text rather
					// than at the end. The underline therefore lands after the word for toolbar,
					// and the key is O, while the Traditional Chinese entry uses K.
					case Languages.Chinese: return "保持视频工具栏(&O) 可见";
					case Languages.ChineseTrad: return "保持顯示影片工具列(&K)";
					case Languages.German: return "&Videosymbolleiste sichtbar halten";
					case Languages.Turkish: return "&Video araç çubuğunu görünür tut";
					case Languages.Georgian: return "&შეინარჩუნეთ ვიდეო ხელსაწყოთა ზოლის ხილვადობა";
					case Languages.Russian: return "&Держать панель инструментов видео видимой";
					case Languages.Ukrainian: return "&Зберігати панель інструментів відео видимою";
					case Languages.Portuguese: return "&Manter a barra de ferramentas de vídeo visível";
					case Languages.Brazilian: return "&Manter a barra de ferramentas de vídeo visível";
					case Languages.Japanese: return "ビデオ ツールバーを表示したままにする(&K)";
					case Languages.Arabic: return "& إبقاء شريط أدوات الفيديو مرئيًا";
					case Languages.Vietnamese: return "Luôn hiển thị thanh công cụ video (&K)";
					case Languages.Italian: return "&Mantieni visibile la barra degli strumenti video";
					case Languages.Korean: return "동영상 도구 모음 계속 표시(&K)";
					case Languages.Polish: return "&Zachowaj widoczny pasek narzędzi wideo";
					case Languages.Danish: return "&Hold videoværktøjslinjen synlig";
					case Languages.Hungarian: return "&A videó eszköztár láthatóvá tétele";
					case Languages.French: return "&Garder la barre d'outils vidéo visible";
					case Languages.Dutch: return "&Houd de videowerkbalk zichtbaar";
					case Languages.Swedish: return "&Håll videoverktygsfältet synligt";
					case Languages.Czech: return "&Ponechat panel nástrojů videa viditelný";
					case Languages.Norwegian: return "&Hold videoverktøylinjen synlig";
					default: return "&Keep video toolbar visible";
				}
			}
		}

		/// <summary>
		/// Full-sentence message, in every language ending with a full stop and with no ampersand.
		/// Shown through a control that honours mnemonics, any "&amp;" would disappear, but none is
		/// present here. Every translation keeps the platform name "Microsoft Windows" in Latin
		/// script.
		/// </summary>
		public static string PleaseCheckYourMicrosoftWindowsPrivacySettingsToEnableAccessToTheMicrophone
		{
			get
			{
				switch (lang)
				{
					// Each case is a whole sentence rather than parts joined at run time. Word
					// order differs by language: Hungarian, Czech and Turkish put the microphone
					// clause first. Splitting this text into pieces would break those
					// translations.
					case Languages.Spanish: return "Verifique la configuración de privacidad de su Microsoft Windows para habilitar el acceso al micrófono.";
					case Languages.Chinese: return "请检查您的 Microsoft Windows 隐私设置以启用对麦克风的访问。";
					case Languages.ChineseTrad: return "請檢查 Microsoft Windows 的隱私權設定，以允許存取麥克風。";
					case Languages.German: return "Bitte überprüfen Sie die Datenschutzeinstellungen Ihres Microsoft Windows, um den Zugriff auf das Mikrofon zu ermöglichen.";
					case Languages.Turkish: return "Mikrofona erişimi etkinleştirmek için lütfen Microsoft Windows'unuzun gizlilik ayarlarını kontrol edin.";
					case Languages.Georgian: return "გთხოვთ, შეამოწმოთ თქვენი Microsoft Windows-ის კონფიდენციალურობის პარამეტრები მიკროფონზე წვდომის გასააქტიურებლად.";
					case Languages.Russian: return "Пожалуйста, проверьте настройки конфиденциальности Microsoft Windows, чтобы разрешить доступ к микрофону.";
					case Languages.Ukrainian: return "Перевірте налаштування конфіденційності Microsoft Windows, щоб увімкнути доступ до мікрофона.";
					case Languages.Portuguese: return "Verifique as configurações de privacidade do seu Microsoft Windows para habilitar o acesso ao microfone.";
					case Languages.Brazilian: return "Verifique as configurações de privacidade do seu Microsoft Windows para habilitar o acesso ao microfone.";
					case Languages.Japanese: return "Microsoft Windows のプライバシー設定を確認して、マイクへのアクセスを有効にしてください。";
					case Languages.Arabic: return "يرجى التحقق من إعدادات خصوصية Microsoft Windows لتمكين الوصول إلى الميكروفون.";
					case Languages.Vietnamese: return "Vui lòng kiểm tra cài đặt quyền riêng tư của Microsoft Windows để cho phép truy cập micrô.";
					case Languages.Italian: return "Controlla le impostazioni sulla privacy di Microsoft Windows per abilitare l'accesso al microfono.";
					case Languages.Korean: return "마이크 액세스를 허용하려면 Microsoft Windows 개인정보 설정을 확인하세요.";
					case Languages.Polish: return "Sprawdź ustawienia prywatności systemu Microsoft Windows, aby umożliwić dostęp do mikrofonu.";
					case Languages.Danish: return "Tjek venligst dine Microsoft Windows' privatlivsindstillinger for at aktivere adgang til mikrofonen.";
					case Languages.Hungarian: return "A mikrofonhoz való hozzáférés engedélyezéséhez ellenőrizze a Microsoft Windows adatvédelmi beállításait.";
					case Languages.French: return "Veuillez vérifier les paramètres de confidentialité de Microsoft Windows pour permettre l'accès au microphone.";
					case Languages.Dutch: return "Controleer de privacy-instellingen van uw Microsoft Windows om toegang tot de microfoon in te schakelen.";
					case Languages.Swedish: return "Kontrollera sekretessinställningarna i Microsoft Windows för att tillåta åtkomst till mikrofonen.";
					case Languages.Czech: return "Chcete-li povolit přístup k mikrofonu, zkontrolujte nastavení ochrany osobních údajů systému Microsoft Windows.";
					case Languages.Norwegian: return "Vennligst sjekk personverninnstillingene i Microsoft Windows for å aktivere tilgang til mikrofonen.";
					// English fallback, also returned for any language without a case. The
					// possessive "Windows'" is part of the literal and not built from a separate
					// name.
					default: return "Please check your Microsoft Windows' privacy settings to enable access to the microphone.";
				}
			}
		}

		/// <summary>
		/// Option text for automatically blurring e-mail addresses in a captured image. Unlike the
		/// other option labels in this class, no language gives it an ampersand or a trailing
		/// colon, so it never has an access key.
		/// </summary>
		public static string AutomaticallyBlurEmailsFoundInTheCapturedImage
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish: return "Difuminar automáticamente los correos electrónicos que se encuentran en la imagen capturada";
					case Languages.Chinese: return "自动模糊捕获图像中的电子邮件";
					case Languages.ChineseTrad: return "自動模糊擷取影像中找到的電子郵件";
					case Languages.German: return "Im erfassten Bild gefundene E-Mails automatisch unkenntlich machen";
					case Languages.Turkish: return "Yakalanan görüntüde bulunan e-postaları otomatik olarak bulanıklaştırın";
					case Languages.Georgian: return "გადაღებულ სურათში ნაპოვნი ელფოსტის წერილების ავტომატურად დაბინდვა";
					case Languages.Russian: return "Автоматически размывать электронные письма, найденные на захваченном изображении";
					case Languages.Ukrainian: return "Автоматично розмити електронні листи, знайдені на знятому зображенні";
					case Languages.Portuguese: return "Desfocar automaticamente os e-mails encontrados na imagem capturada";
					case Languages.Brazilian: return "Desfocar automaticamente os e-mails encontrados na imagem capturada";
					case Languages.Japanese: return "キャプチャした画像で見つかった電子メールを自動的にぼかす";
					case Languages.Arabic: return "تمويه رسائل البريد الإلكتروني الموجودة في الصورة الملتقطة تلقائيًا";
					case Languages.Vietnamese: return "Tự động làm mờ địa chỉ email tìm thấy trong ảnh chụp";
					case Languages.Italian: return "Sfoca automaticamente le email trovate nell'immagine acquisita";
					case Languages.Korean: return "캡처한 이미지에서 찾은 이메일 주소 자동 흐림 처리";
					case Languages.Polish: return "Automatycznie zamazuj wiadomości e-mail znalezione na przechwyconym obrazie";
					case Languages.Danish: return "Slør automatisk e-mails fundet i det optagne billede";
					case Languages.Hungarian: return "A rögzített képen található e-mailek automatikus elmosása";
					case Languages.French: return "Floute automatiquement les e-mails trouvés dans l'image capturée";
					case Languages.Dutch: return "Vervaag automatisch e-mails gevonden in de vastgelegde afbeelding";
					// The Swedish, Vietnamese and Korean texts speak of e-mail addresses, while
					// most others say "e-mails". The switch returns whatever literal is stored, so
					// wording is fixed per language, with no shared term substituted in.
					case Languages.Swedish: return "Gör e-postadresser som hittas i den tagna bilden suddiga automatiskt";
					case Languages.Czech: return "Automaticky rozmažte e-maily nalezené v pořízeném snímku";
					case Languages.Norwegian: return "Automatisk uskarphet e-poster funnet i bildet som er tatt";
					// English fallback, reached for English and for every Languages value not
					// named above, the same as in every other property in this class.
					default: return "Automatically blur emails found in the captured image";
				}
			}
		}
	}
}
