/*
 * Supplies the localized user-interface text for the watermark settings, plus a few other labels
 * and messages. Each read-only static property switches on the `lang` value shared across the
 * partial class and returns a string literal for that language. Any language without its own case
 * falls to the English `default`. The switch is evaluated on every read, so a caller sees a new
 * language as soon as `lang` changes, unless it kept an earlier result. Each property in this part
 * lists the same 23 languages in the same order, so a new language needs a case added to every
 * switch here.
 */
using System;

//----------------------------
// Make all strings in this solution
// translatable
//----------------------------


namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		//----------------------------
		// Translated strings
		//----------------------------

		#region Translations

		/// <summary>
		///  &Use an image
		/// </summary>
		public static string UseAnImage
		{
			get
			{
				// Reads the shared `lang` value on each call and does no caching. A Languages
				// value with no case here, including any value added later, returns the English
				// default, never null or an empty string.
				switch (lang)
				{
					// The character after '&' is the access key when the text is shown as a
					// Windows menu or button label. Here the Spanish key is 'i' in "imagen". The
					// '&' itself is not displayed.
					case Languages.Spanish: return "Usar una &imagen";
					case Languages.Chinese: return "使用图像";
					case Languages.ChineseTrad: return "使用圖像";
					case Languages.German: return "B&ild benutzen";
					case Languages.Turkish: return "Bir &resim kullan";
					case Languages.Georgian: return "&სურათის გამოყენება";
					case Languages.Russian: return "Использовать &изображение";
					case Languages.Portuguese: return "Usar uma &imagem";
					// Portuguese and Brazilian are separate enum cases with their own literals.
					// Editing one leaves the other unchanged, even where the two happen to be
					// identical, as here.
					case Languages.Brazilian: return "Usar uma &imagem";
					case Languages.Japanese: return "&画像を使う";
					case Languages.Arabic: return "استخدام &الصور";
					case Languages.Italian: return "Usa un'&immagine";
					case Languages.Ukrainian: return "Використати &зображення";
					case Languages.Polish: return "Dodaj &obrazek";
					case Languages.Danish: return "&Billede";
					case Languages.Hungarian: return "Kép &használata";
					case Languages.Dutch: return "Gebruik een &beeld";
					case Languages.Swedish: return "&Använd en bild";
					case Languages.Czech: return "Použít &obrázek";
					case Languages.Norwegian: return "Bruk et b&ilde";
					// For Vietnamese, and for Korean below, the access key is added at the end as
					// "(&I)" and is not placed inside a word. In each language the key letter
					// matches the English key 'i'.
					case Languages.Vietnamese: return "Dùng ảnh (&I)";
					case Languages.Korean: return "이미지 사용(&I)";
					case Languages.French: return "Utiliser une &image";
					// This default is the fallback for English and for every language not handled
					// above.
					default: return "Use an &image";
				}
			}
		}
		
		/// <summary>
		///  Use a &text
		/// </summary>
		public static string UseAText
		{
			get
			{
				// Same language switch as UseAnImage. The access keys here mostly fall on the
				// letter 't', so 't' in UseAText and 'i' in UseAnImage do not collide when both
				// labels are shown together in English.
				switch (lang)
				{
					case Languages.Spanish: return "Usar un &texto";
					// The Chinese entries differ in wording from the other translations of this
					// label. They are returned exactly as written.
					case Languages.Chinese: return "使用主题";
					case Languages.ChineseTrad: return "使用主題";
					case Languages.German: return "&Text verwenden";
					case Languages.Turkish: return "Bir &metin kullan";
					case Languages.Georgian: return "&ტექსტის გამოყენება";
					case Languages.Russian: return "Использовать &текст";
					case Languages.Portuguese: return "Usar um texto";
					case Languages.Brazilian: return "Usar um &texto";
					case Languages.Japanese: return "&テキストを使う";
					case Languages.Arabic: return "استخدام  &نص";
					case Languages.Italian: return "Usa un &testo";
					case Languages.Ukrainian: return "Використати &текст";
					case Languages.Polish: return "Dodaj &tekst";
					case Languages.Danish: return "&Tekst";
					case Languages.Hungarian: return "S&zöveg használata";
					case Languages.Dutch: return "Gebruik een &tekst";
					case Languages.Swedish: return "&Använd en text";
					case Languages.Czech: return "Použít &text";
					case Languages.Norwegian: return "Bruk en &tekst";
					case Languages.Vietnamese: return "Dùng văn bản (&T)";
					case Languages.Korean: return "텍스트 사용(&T)";
					case Languages.French: return "Utiliser du &texte";
					// The English fallback puts the access key on 't' in "text".
					default: return "Use a &text";
				}
			}
		}

		/// <summary>
		///  Use advanced &text
		/// </summary>
		public static string AdvancedText
		{
			get
			{
				// The access key differs between languages: 'x' in English, German and Czech, and
				// 'k' in Russian, Polish, Danish, Dutch and Norwegian. A mnemonic clash with
				// another label must therefore be checked separately for each language.
				switch (lang)
				{
					case Languages.Spanish: return "Tex&to avanzado";
					case Languages.Chinese: return "高级主题";
					case Languages.ChineseTrad: return "高級主題";
					case Languages.German: return "Erweiterter Te&xt";
					case Languages.Turkish: return "Gelişmiş me&tin";
					case Languages.Georgian: return "გაფართოებული ტე&ქსი";
					case Languages.Russian: return "Расширенный те&кст";
					case Languages.Portuguese: return "Texto avançado";
					case Languages.Brazilian: return "Te&xto Avançado";
					// Japanese puts '&' before the first kanji, so that character becomes the
					// access key. Korean and Vietnamese use the parenthesized "(&X)" form instead.
					case Languages.Japanese: return "&高度なテキスト";
					case Languages.Arabic: return "النص&وص المتقدمة";
					case Languages.Italian: return "Te&sto avanzato";
					case Languages.Ukrainian: return "&Розширений текст";
					case Languages.Polish: return "Te&kst zaawansowany";
					case Languages.Danish: return "Avanceret te&kst";
					case Languages.Hungarian: return "Hala&dó szöveg";
					case Languages.Dutch: return "Uitgebreide te&kst";
					case Languages.Swedish: return "&Avancerad text";
					case Languages.Czech: return "Pokročilý te&xt";
					case Languages.Norwegian: return "Avansert te&kst";
					case Languages.Vietnamese: return "Văn bản nâng cao (&X)";
					case Languages.Korean: return "고급 텍스트(&X)";
					case Languages.French: return "Tex&te avancé";
					// English fallback, with the access key on 'x' in "text".
					default: return "Advanced te&xt";
				}
			}
		}

		/// <summary>
		///  configure the watermark text
		/// </summary>
		public static string WatermarkAdvancedTextExplanation
		{
			get
			{
				// Every translation keeps the same numbering in its text: {0} is the date, {1} the
				// user name and {2} the computer name. The braces are part of the returned string.
				// A translator must not renumber them or drop one.
				switch(lang)
				{
					// "\r\n" splits the explanation over two lines. The Portuguese, Japanese and
					// French entries have no line break, so their text stays on one line.
					case Languages.Spanish: return "Configurar el texto de la marca de agua: {0} para fecha, {1} para nombre de usuario, {2} para nombre de ordenador\r\n(basado en la sintáxis de C#). Ejemplos:";
					case Languages.Chinese: return "设置水印文本: {0} 设置日期, {1} 设置用户名, {2} 设置计算机名\r\n(C# 基础语法). 例如:";
					case Languages.ChineseTrad: return "設置水印主題: {0} 設置日期, {1} 設置用護名, {2} 設置計算機名\r\n(C# 基礎語法.). 例如:";
					case Languages.German: return "Text des Wasserzeichens einstellen: {0} als Datum, {1} als Benutzername, {2} als Computername\r\n(C# syntax). Beispiele:";
					case Languages.Turkish: return "Filigran metnini yapılandır: Tarih için {0}, kullanıcı adı için {1}, bilgisayar adı için {2}\r\n(C# tabanlı söz dizimi). Örnekler:";
					case Languages.Georgian: return "გამართეთ წყლის ნიშანის ტექსტი: თარიღისთვის {0},  მომხმარებლისთვის {1}, კომპიუტერის სახელისთვის {2},\r\n(დაფუძნებულია C# სინტაქსზე). მაგ.:";
					case Languages.Russian: return "Сконфигурируйте текст водяного знака: {0} для даты, {1} для имени пользователя, {2} для имени компьютера\r\n(основано на синтаксисе языка C#). Примеры:";
					case Languages.Portuguese: return "Configurar uma marca de água de texto: {0} para a data, {1} para o nome de utilizador, {2} para o nome do computador (síntaxe baseada em C#). Exemplos:";
					case Languages.Brazilian: return "Configurar o texto da marca d'água: {0} para data, {1} para nome do usuário, {2} para nome do computador\r\n(C# sintaxe). Exemplos:";
					case Languages.Japanese: return "すかしのテキストを設定: 日付{0}, 利用者の名前{1}, PCの名前(.NET形式のシンタックス){2}。例:";
					// The Arabic entry orders its fragments differently and contains an escaped
					// double quote. It still holds {0}, {1} and {2} with the same meanings.
					case Languages.Arabic: return "الامثلة \r\n(C# based syntax.) عودة \"تكوين نص العلامة المائية: {0} لتاريخ، {1} لاسم المستخدم، {2} لاسم الحاسوب:";
					case Languages.Italian: return "Configura il testo della filigrana: {0} per la data, {1} per il nome utente, {2} per il nome del computer \r\n(sintassi basata su C#). Esempi:";
					case Languages.Ukrainian: return "Налаштування тексту водяного знаку: {0} для дати, {1} для ім’я користувача, {2} для назви комп’ютера\r\n(синтаксис C#). Наприклад,";
					case Languages.Polish: return "Konfiguruj tekst znaku wodnego: {0} dla daty, {1} dla nazwy użytkownika, {2} dla nazwy komputera\r\n(oparte na C#). Przykłady:";
					case Languages.Danish: return "Tilpas vandmærketekst : {0} for dato, {1} for brugernavn, {2} for computernavn\r\n(C # syntaks). Eksempler:";
					case Languages.Hungarian: return "Vízjel szöveg tesreszabása: {0} a dátum, {1} a felhasználónév, {2} a számítógépnév\r\n(C alapú szintaxis). Példák:";
					case Languages.Dutch: return "Instellen van de watermerk tekst: {0} voor datum,{1} voor gebruikersnaam, {2} voor computernaam\r\n(C# gebaseerde syntax). Bijvoorbeeld:";
					case Languages.Swedish: return "Konfigurera vattenstämpeltexten: {0} för datum, {1} för användarnamn, {2} för datornamn\r\n(C # -baserad syntax). Exempel:";
					case Languages.Czech: return "Nastavení textu pro vodotisk: {0} pro čas, {1} pro uživatelské jméno, {2} pro jméno počítače\r\n(Syntax C#). Příklady:";
					case Languages.Norwegian: return "Konfigurer vannmerketeksten: {0} for dato, {1} for brukernavn, {2} for datamaskinnavn\r\n(C#-basert syntaks). Eksempler:";
					case Languages.Vietnamese: return "Cấu hình văn bản hình mờ: {0} cho ngày, {1} cho tên người dùng, {2} cho tên máy tính\r\n(dùng cú pháp C#). Ví dụ:";
					case Languages.Korean: return "워터마크 텍스트 설정: {0}은(는) 날짜, {1}은(는) 사용자 이름, {2}은(는) 컴퓨터 이름\r\n(C# 구문 사용). 예:";
					case Languages.French: return "Configure le texte du filignane: {0} pour la date, {1} pour le nom d'utilisateur, {2} pour le nom de l'ordinateur (syntaxe basée sur .NET). Examples :";
					// English fallback. It ends with "Examples:", so text shown directly after it
					// reads as the list of examples.
					default: return "Configure the watermark text: {0} for date, {1} for user name, {2} for computer name\r\n(C# based syntax). Examples:";
				}
			}
		}



		/// <summary>
		///  change sample image
		/// </summary>
		public static string ChangeSample
		{
			get
			{
				// Every entry here ends with "...", so the label keeps the same trailing ellipsis
				// in all languages.
				switch (lang)
				{
					case Languages.Spanish: return "Cambiar eje&mplo...";
					case Languages.Chinese: return "更改样本...";
					case Languages.ChineseTrad: return "更改樣本...";
					case Languages.German: return "Beispiel ändern...";
					case Languages.Turkish: return "Örneği &değiştir...";
					case Languages.Georgian: return "ნიმუ&შის შეცვლა...";
					case Languages.Russian: return "Сменить при&мер...";
					case Languages.Portuguese: return "Mudar a amostra...";
					case Languages.Brazilian: return "Alterar a&mostra...";
					// The Chinese, German, Portuguese and Japanese entries have no '&', so in
					// those languages this label has no access key.
					case Languages.Japanese: return "別の画像でプレビュー...";
					case Languages.Arabic: return "تغيير النم&وذج...";
					case Languages.Italian: return "Cambia ca&mpione...";
					case Languages.Ukrainian: return "Змінити &зразок...";
					case Languages.Polish: return "Zmień pr&óbkę...";
					case Languages.Danish: return "Skift ekse&mpel...";
					case Languages.Hungarian: return "M&inta megváltoztatása...";
					case Languages.Dutch: return "Wijzig &voorbeeld...";
					case Languages.Swedish: return "&Ändra exempel...";
					case Languages.Czech: return "Změnit &ukázku...";
					case Languages.Norwegian: return "Bytt ekse&mpel...";
					case Languages.Vietnamese: return "Đổi ảnh &mẫu...";
					case Languages.Korean: return "샘플 변경(&M)...";
					case Languages.French: return "Changer l'exe&mple...";
					// English fallback, with the access key on 'm' in "sample".
					default: return "Change sa&mple...";
				}
			}
		}
		





		/// <summary>
		///  watermark enabled
		/// </summary>
		public static string WatermarkEnabled
		{
			get
			{
				// No entry in this property or in WatermarkDisabled contains '&'. These are plain
				// status texts, and no letter is turned into an access key.
				switch (lang)
				{
					case Languages.Spanish: return "Marca de agua activada";
					case Languages.Chinese: return "激活水印";
					case Languages.ChineseTrad: return "啟用浮水印";
					case Languages.German: return "Wasserzeichen aktiviert";
					case Languages.Turkish: return "Filigran aktif";
					case Languages.Georgian: return "წყლის ნიშანი ჩართულია";
					case Languages.Russian: return "Водяной знак активен";
					case Languages.Portuguese: return "Marca de água permitida";
					case Languages.Brazilian: return "Marca d'água ativada";
					case Languages.Japanese: return "すかしが有効です";
					case Languages.Arabic: return "تمكين العلامة المائية";
					case Languages.Italian: return "Filigrana abilitata";
					case Languages.Ukrainian: return "Водяний знак увімкнено";
					case Languages.Polish: return "Znak wodny włączony";
					case Languages.Danish: return "Vandmærke aktiveret";
					case Languages.Hungarian: return "Vízjel engedélyezve";
					case Languages.Dutch: return "Watermerk ingeschakeld";
					case Languages.Swedish: return "Vattenstämpel aktiverat";
					case Languages.Czech: return "Vodotisk zapnutý";
					case Languages.Norwegian: return "Vannmerke aktivert";
					case Languages.Vietnamese: return "Đã bật hình mờ";
					case Languages.Korean: return "워터마크 켜짐";
					case Languages.French: return "Filigrane activé";
					// English fallback. It pairs with "Watermark disabled" in the next property.
					default: return "Watermark enabled";
				}
			}
		}
		



		/// <summary>
		///  watermark disabled
		/// </summary>
		public static string WatermarkDisabled
		{
			get
			{
				// Uses the same language cases as WatermarkEnabled. A language added to one of the
				// pair needs a matching case in the other, or that language would show the English
				// text for only one of the two states.
				switch (lang)
				{
					case Languages.Spanish: return "Marca de agua desactivada";
					case Languages.Chinese: return "禁用水印";
					case Languages.ChineseTrad: return "禁用浮水印";
					case Languages.German: return "Wasserzeichen deaktiviert";
					case Languages.Turkish: return "Filigran pasif";
					case Languages.Georgian: return "წყლის ნიშანი გამორთულია";
					case Languages.Russian: return "Водяной знак отключен";
					case Languages.Portuguese: return "Marca de água não permitida";
					case Languages.Brazilian: return "Marca d'água desativada";
					case Languages.Japanese: return "すかしが無効です";
					case Languages.Arabic: return "تعطيل العلامة المائية";
					case Languages.Italian: return "Filigrana disabilitata";
					case Languages.Ukrainian: return "Водяний знак вимкнено";
					case Languages.Polish: return "Znak wodny wyłączony";
					case Languages.Danish: return "Vandmærke deaktiveret";
					case Languages.Hungarian: return "Vízjel letiltva";
					case Languages.Dutch: return "Watermerk uitgeschakeld";
					case Languages.Swedish: return "Vattenstämpel avaktiverat";
					case Languages.Czech: return "Vodotisk vypnutý";
					case Languages.Norwegian: return "Vannmerke deaktivert";
					case Languages.Vietnamese: return "Đã tắt hình mờ";
					case Languages.Korean: return "워터마크 꺼짐";
					case Languages.French: return "Filigrane désactivé";
					// English fallback for the disabled state.
					default: return "Watermark disabled";
				}
			}
		}




		/// <summary>
		///  Your settings file is corrupted. A new file will be created.
		/// </summary>
		public static string YourSettingsFileIsCorruptedANewFileWillBeCreated
		{
			get
			{
				// Returns a complete two-sentence message, not a label, and it carries no
				// placeholders. Callers show it exactly as returned, with nothing substituted into
				// it.
				switch (lang)
				{
					case Languages.Spanish: return "Su archivo de configuración está dañado. Se creará un nuevo archivo.";
					case Languages.Chinese: return "你的配置文件损坏，将重创建一个新文件.";
					case Languages.ChineseTrad: return "你的配置文件損壞，將重創建壹個新檔案.";
					case Languages.German: return "Ihre Einstellungsdatei ist defekt. Eine neue Datei wird erstellt.";
					case Languages.Turkish: return "Ayarlar dosyanız bozuk. Yeni bir dosya oluşturulacak.";
					case Languages.Georgian: return "თქვენი პარამეტრების ფაილი დაზიანებულია. შეიქმნება ახალი ფაილი.";
					case Languages.Russian: return "Ваш файл настроек повреждён. Будет создан новый файл.";
					case Languages.Portuguese: return "Os seus ficheiros de configuração estão corrompidos. Um novo ficheiro irá ser criado.";
					case Languages.Brazilian: return "Seu arquivo de configurações está corrompido. Um novo será criado.";
					case Languages.Japanese: return "セッティングファイルが壊れていますので、新しいファイルを作ります。";
					case Languages.Arabic: return "تلف ملف اعداداتك. سيتم انشاء ملف جديد";
					case Languages.Italian: return "Il file delle impostazioni è corrotto. Verrà creato un nuovo file.";
					case Languages.Ukrainian: return "Ваш файл параметрів пошкоджено. Буде створено новий файл.";
					case Languages.Polish: return "Twój plik konfiguracyjny jest uszkodzony. Zostanie utworzony nowy plik.";
					// The Danish entry starts with ". ". That prefix is part of the returned
					// string and will be shown.
					case Languages.Danish: return ". Din indstillingsfil er beskadiget. Der oprettes en ny.";
					case Languages.Hungarian: return "A beállításfájl hibás. Egy új fájl lesz létrehozva.";
					case Languages.Dutch: return "Uw bestand met de instellingen is beschadigd (corrupt). Er wordt een nieuw bestand gemaakt.";
					case Languages.Swedish: return "Din inställningsfil är skadad. En ny fil kommer att skapas.";
					case Languages.Czech: return "Váš soubor s nastavením je poškozený. Bude vytvořen nový.";
					case Languages.Norwegian: return "Innstillingsfilen din er skadet. En ny fil vil bli opprettet.";
					case Languages.Vietnamese: return "Tệp cài đặt bị hỏng. Một tệp mới sẽ được tạo.";
					case Languages.Korean: return "설정 파일이 손상되었습니다. 새 파일이 생성됩니다.";
					case Languages.French: return "Votre fichier settings est corrompu. Un nouveau fichier va être créé.";
					default: return "Your settings file is corrupted. A new file will be created.";
				}
			}
		}

		/// <summary>
		/// Summary:
		/// </summary>
		public static string Summary
		{
			get
			{
				// The label text includes its colon. Spacing before the colon varies by language,
				// for example "Resumen :" against "Zusammenfassung:". A caller that appends a
				// value must not assume a fixed ending.
				switch (lang)
				{
					case Languages.Spanish: return "Resumen :";
					case Languages.Chinese: return "汇总 :";
					case Languages.ChineseTrad: return "匯總 :";
					case Languages.German: return "Zusammenfassung:";
					case Languages.Turkish: return "Özet :";
					case Languages.Georgian: return "შეჯამება :";
					case Languages.Russian: return "Резюме:";
					case Languages.Portuguese: return "Resumo :";
					case Languages.Brazilian: return "Resumo :";
					case Languages.Japanese: return "要約 :";
					case Languages.Arabic: return "موجز :";
					case Languages.Italian: return "Sommario :";
					case Languages.Ukrainian: return "Підсумок:";
					case Languages.Polish: return "Podsumowanie :";
					case Languages.Danish: return "Resume :";
					case Languages.Hungarian: return "Összegzés :";
					case Languages.Dutch: return "Samenvatting :";
					case Languages.Swedish: return "Resume :";
					case Languages.Czech: return "Shrnutí :";
					case Languages.Norwegian: return "Sammendrag :";
					case Languages.Vietnamese: return "Tóm tắt:";
					case Languages.Korean: return "요약:";
					case Languages.French: return "Titre :";
						
					// English fallback, with no space before the colon.
					default: return "Summary:";
				}
			}
		}

		/// <summary>
		/// Issue type:
		/// </summary>
		public static string IssueType
		{
			get
			{
				// Same layout as Summary: each entry includes its own colon, and spacing before it
				// varies by language.
				switch (lang)
				{
					case Languages.Spanish: return "Tipo de problema :";
					case Languages.Chinese: return "问题类型 :";
					case Languages.ChineseTrad: return "問題類型 :";
					case Languages.German: return "Art des Problems:";
					case Languages.Turkish: return "Sorun türü :";
					case Languages.Georgian: return "პრობლემის სახეობა :";
					case Languages.Russian: return "Тип проблемы:";
					case Languages.Portuguese: return "Tipo de problema :";
					case Languages.Brazilian: return "Tipo de problema :";
					case Languages.Japanese: return "問題の種類 :";
					case Languages.Arabic: return "نوع المشكلة :";
					case Languages.Italian: return "Tipo di problema :";
					case Languages.Ukrainian: return "Тип проблеми:";
					case Languages.Polish: return "Typ wyjątku :";
					case Languages.Danish: return "Problemtype :";
					case Languages.Hungarian: return "Hiba típusa :";
					case Languages.Dutch: return "Soort probleem :";
					case Languages.Swedish: return "Fel typ :";
					case Languages.Czech: return "Typ problému :";
					case Languages.Norwegian: return "Type problem :";
					case Languages.Vietnamese: return "Loại vấn đề:";
					case Languages.Korean: return "이슈 유형:";
					case Languages.French: return "Type de pb :";
					// English fallback for the issue-type label.
					default: return "Issue type:";
				}
			}
		}
		


		#endregion
	}
}
