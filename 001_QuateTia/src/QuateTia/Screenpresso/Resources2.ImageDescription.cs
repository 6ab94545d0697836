/*
 * Supplies fixed interface captions as read-only static properties. Each getter switches on lang
 * and returns a literal for the matching Languages member. No property caches its result or keeps
 * state of its own. The only shared input is lang, which each getter reads once per call, so after
 * lang changes the next read of any property returns the new language with no other call needed.
 * Every switch stacks default on the English case, so a value without its own case yields the
 * English text rather than failing. As a result, every getter always returns a non-null string
 * literal.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
    {
        /// <summary>
        /// Caption for the brace drawing tool. Like every property here it has only a getter, so
        /// callers cannot replace the text at run time; changing a translation means editing the
        /// literal in the matching case.
        /// </summary>
        public static string DrawABrace
        {
            get
            {
                // lang is read once per call. If lang changes between two reads, the two calls
                // return different strings. A caller that stores the result keeps the old language
                // until it reads the property again.
                switch (lang)
                {
                    // default shares its body with English. Any Languages value not listed here
                    // returns "Draw a brace", including a number cast to the enum that names no
                    // member, such as (Languages)999. The default label also ensures every path
                    // returns, which the compiler requires because nothing follows the switch.
                    default:
                    case Languages.English: return "Draw a brace";
                    case Languages.Spanish: return "Dibujar una llave";
                    case Languages.Russian: return "Нарисовать фигурную скобку";
                    case Languages.Ukrainian: return "Намалювати дужку";
                    case Languages.Portuguese: return "Desenhe uma cinta";
                    // Brazilian has its own case apart from Portuguese, and the two return
                    // different text. Removing either case sends that language to the English
                    // default, not to the other Portuguese case, because a switch has no fallback
                    // between cases.
                    case Languages.Brazilian: return "Desenhar um suporte";
                    case Languages.Chinese: return "画一个括号";
                    // ChineseTrad is likewise separate from Chinese, and each needs its own case
                    // for the same reason.
                    case Languages.ChineseTrad: return "畫壹個括號";
                    case Languages.Japanese: return "波括弧を描く";
                    case Languages.Arabic: return "تثبيت الرسم";
                    case Languages.Italian: return "Disegna una graffa";
                    case Languages.German: return "Klammer zeichnen";
                    case Languages.Turkish: return "Köşebent çiz";
                    case Languages.Georgian: return "სამაგრი";
                    case Languages.Polish: return "Rysowanie nawiasu klamrowego";
                    // The parentheses and single quotes are part of the returned text. Any caller
                    // that formats or escapes the caption receives them unchanged.
                    case Languages.Danish: return "Tegn klamme ('Tuborg')";
                    case Languages.Hungarian: return "Zárójel rajzolása";
                    case Languages.Dutch: return "Teken een accolade";
                    case Languages.Swedish: return "Rita en klämma";
                    case Languages.Czech: return "Nakreslit složenou závorku";
                    case Languages.Norwegian: return "Tegn en bøyle";
                    case Languages.Vietnamese: return "Vẽ dấu ngoặc nhọn";
                    case Languages.Korean: return "중괄호 그리기";
                    case Languages.French: return "Dessine une accolade";
                }
            }
        }

        /// <summary>
        /// Prompt meant to precede related content. The trailing colon is inside each literal, and
        /// spacing varies by language: English and French end with " :" while German ends with ":".
        /// A caller that appends its own colon would therefore show two.
        /// </summary>
        public static string VerifyFix
        {
            get
            {
                switch (lang)
                {
                    // Same English fallback as the other properties. An unlisted or out-of-range
                    // lang yields the English prompt, including its space before the colon.
                    default:
                    case Languages.English: return "Verify if an update has already fixed your issue :";
                    case Languages.Spanish: return "Verificar si una actualización ha corregido el problema :";
                    case Languages.Russian: return "Проверить, что в обновлении уже исправлена Ваша проблема:";
                    case Languages.Ukrainian: return "Перевірити чи в оновленні вже виправлено Вашу проблему:";
                    case Languages.Portuguese: return "Verifique se o seu erro já foi corrigido por uma atualização :";
                    case Languages.Brazilian: return "Veja se alguma atualização já corrigiu este problema :";
                    case Languages.Chinese: return "请核实更新是否解决了你的问题 :";
                    case Languages.ChineseTrad: return "請核實更新是否解決了你的問題 :";
                    case Languages.Japanese: return "アップデートで問題解決できるかをチェック :";
                    case Languages.Arabic: return "تحقق مما اذا كان هناك تحديث سبق حل المشكلة:";
                    case Languages.Italian: return "Verifica se un aggiornamento ha già risolto il tuo problema :";
                    case Languages.German: return "Überprüfen Sie, ob ein Update das Problem bereits gelöst hat:";
                    case Languages.Turkish: return "Güncellemenin sorununuzu çözüp çözmediğini doğrulayınız :";
                    case Languages.Georgian: return "გვითხრარით თუ გადაწყვიტა პროგრამის განახლებამ თქვენი პრობლემა :";
                    case Languages.Polish: return "Sprawdź czy aktualizacja nie rozwiązala twojego problemu :";
                    case Languages.Danish: return "Se om en opdatering allerede har løst problemet :";
                    case Languages.Hungarian: return "Ellenőrizd, hogy egy frissítés megoldotta-e már a problémádat :";
                    case Languages.Dutch: return "Controleer of er reeds een update beschikbaar is voor uw probleem :";
                    case Languages.Swedish: return "Kontrollera om en uppdatering redan har fixat ditt problem :";
                    case Languages.Czech: return "Ověřit jeslti váš problém byl již updatem vyřešený :";
                    case Languages.Norwegian: return "Kontroller om en oppdatering allerede har løst problemet :";
                    case Languages.Vietnamese: return "Kiểm tra xem bản cập nhật đã khắc phục vấn đề của bạn chưa:";
                    case Languages.Korean: return "업데이트로 문제가 이미 해결되었는지 확인하세요:";
                    case Languages.French: return "Vérifier si une mise à jour corrige le problème :";
                }
            }
        }

        /// <summary>
        /// Validation message for a template with no sections. Renaming the property breaks every
        /// caller that reads it, while editing the literals inside the cases does not.
        /// </summary>
        public static string TemplateIsIncorectItMustContainAtLastOneSection
        {
            get
            {
                switch (lang)
                {
                    // An unmatched lang gives the English sentence, so a language missing a case
                    // here still shows a readable error.
                    default:
                    // The required count of 1 is written into each literal, and there is no
                    // placeholder for a caller to fill. Changing the rule's number therefore means
                    // editing every case by hand.
                    case Languages.English: return "Template is incorect. It must contain at last 1 section.";
                    case Languages.Spanish: return "La plantilla es incorrecta. Ha de contener al menos 1 sección.";
                    case Languages.Russian: return "Неверный шаблон. Он должен иметь хотя бы 1 секцию.";
                    case Languages.Ukrainian: return "Хибний шаблон. Він повинен мати щонайменше 1 секцію.";
                    case Languages.Portuguese: return "Modelo está incorreto. Deve conter até 1 secção.";
                    case Languages.Brazilian: return "Modelo incorreto. Ele deve conter pelo menos uma seção.";
                    case Languages.Chinese: return "模板错误. 它必须包含最后一段.";
                    case Languages.ChineseTrad: return "模板錯誤. 它必須包含最後壹段.";
                    case Languages.Japanese: return "テンプレートが正しくありません。セクションが1つは必要です。";
                    case Languages.Arabic: return "الطبعة خاطئة. هو يجب ان يحتوي اخر قسم 1.";
                    case Languages.Italian: return "Il template non è corretto. Deve contenere almeno una sezione.";
                    case Languages.German: return "Vorlage ist nicht korrekt. Sie muss wenigsten 1 Bereich enthalten.";
                    case Languages.Turkish: return "Şablon yanlış. Son 1 bölümde olmalıdır.";
                    case Languages.Georgian: return "შაბლონი არასწორია. იგი უნდა შეიცავდეს მინიმუმ ერთ მონაკვეთს.";
                    case Languages.Polish: return "Szablon jest niepoprawny. Musi zawierać minimum 1 sekcję.";
                    case Languages.Danish: return "Skabelonen er forkert. Den skal indeholde mindst 1 sektion.";
                    case Languages.Hungarian: return "A sablon helytelen. Legalább egy szekciót tartalmaznia kell.";
                    case Languages.Dutch: return "Template is niet goed. Het moet tenminste 1 sectie bevatten.";
                    case Languages.Swedish: return "Mall är felaktig. Det måste innehålla minst 1 avsnitt.";
                    case Languages.Czech: return "Šablona je neplatná. Musí obsahovat alespon jednu sekci.";
                    case Languages.Norwegian: return "Malen er feil. Den må inneholde minst 1 avsnitt.";
                    case Languages.Vietnamese: return "Mẫu không hợp lệ. Mẫu phải chứa ít nhất 1 phần.";
                    case Languages.Korean: return "템플릿이 올바르지 않습니다. 섹션이 하나 이상 있어야 합니다.";
                    case Languages.French: return "Le template est incorrecte. Il doit contenir au moins 1 section.";
                }
            }
        }

        /// <summary>
        /// Title-style caption for an image properties view. The literals have no trailing
        /// punctuation, unlike the prompt and label properties in this class.
        /// </summary>
        public static string ImageProperties
        {
            get
            {
                switch (lang)
                {
                    // Unlisted values fall back to "Image Properties", the same as every other
                    // getter here.
                    default:
                    case Languages.English: return "Image Properties";
                    case Languages.Spanish: return "Propiedades de la imagen";
                    case Languages.Russian: return "Свойства изображения";
                    case Languages.Ukrainian: return "Властивості зображення";
                    case Languages.Portuguese: return "Propriedades de Imagem";
                    case Languages.Brazilian: return "Propriedades da Imagem";
                    case Languages.Chinese: return "图像属性";
                    case Languages.ChineseTrad: return "圖像屬性";
                    case Languages.Japanese: return "プロパティ";
                    case Languages.Arabic: return "خصائص الصورة";
                    case Languages.Italian: return "Proprietà immagine";
                    case Languages.German: return "Bildeigenschaften";
                    case Languages.Turkish: return "Resim Özellikleri";
                    case Languages.Georgian: return "სურათის თვისებები";
                    case Languages.Polish: return "Właściwości obrazów";
                    case Languages.Danish: return "Billedegenskaber";
                    case Languages.Hungarian: return "Képtulajdonságok";
                    case Languages.Dutch: return "Beeld eigenschappen";
                    case Languages.Swedish: return "Bildegenskaper";
                    case Languages.Czech: return "Vlastnosti obrázku";
                    case Languages.Norwegian: return "Bildeegenskaper";
                    case Languages.Vietnamese: return "Thuộc tính ảnh";
                    case Languages.Korean: return "이미지 속성";
                    case Languages.French: return "Propriétés de l'image";
                }
            }
        }

        /// <summary>
        /// Short imperative prompt asking for an image title. The returned text is the prompt
        /// itself, not a default title, so it should not be stored as the image's name.
        /// </summary>
        public static string GiveATitleToTheImage
        {
            get
            {
                switch (lang)
                {
                    // default plus English means this getter never throws, whatever value lang
                    // holds.
                    default:
                    case Languages.English: return "Give a title to the image";
                    case Languages.Spanish: return "Asigne un título a la imagen";
                    case Languages.Russian: return "Задайте имя изображению";
                    case Languages.Ukrainian: return "Назвати зображення";
                    case Languages.Portuguese: return "Dê um título à imagem";
                    case Languages.Brazilian: return "Defina um título para a imagem";
                    case Languages.Chinese: return "给图像添加标题";
                    case Languages.ChineseTrad: return "給圖像添加標題";
                    case Languages.Japanese: return "画像の名前を付けてください";
                    case Languages.Arabic: return "اعط عنوان الى الصورة";
                    case Languages.Italian: return "Dai un titolo all'immagine";
                    case Languages.German: return "Geben Sie dem Bild einen Titel";
                    case Languages.Turkish: return "Resime bir ad veriniz";
                    case Languages.Georgian: return "დაასათაურეთ სურათი";
                    case Languages.Polish: return "Nadaj tytuł obrazowi";
                    case Languages.Danish: return "Giv billedet en titel";
                    case Languages.Hungarian: return "Adj nevet a képnek";
                    case Languages.Dutch: return "Geef dit beeld een titel";
                    case Languages.Swedish: return "Ge bilden en titel";
                    case Languages.Czech: return "Dejte obrázku název";
                    case Languages.Norwegian: return "Gi en tittel til bildet";
                    case Languages.Vietnamese: return "Đặt tiêu đề cho ảnh";
                    case Languages.Korean: return "이미지 제목 입력";
                    case Languages.French: return "Donnez un titre à l'image";
                }
            }
        }

        /// <summary>
        /// Prompt asking for an image description, the companion to the title prompt above. The two
        /// properties share the same lang value, so both always appear in the same language when
        /// read together.
        /// </summary>
        public static string WriteADescriptionForTheImage
        {
            get
            {
                switch (lang)
                {
                    default:
                    case Languages.English: return "Write a description for the image";
                    case Languages.Spanish: return "Escriba una descripción para la imagen";
                    case Languages.Russian: return "Напишите здесь информацию об изображении";
                    case Languages.Ukrainian: return "Написати опис для зображення";
                    // Portuguese and Brazilian return identical text here, but both cases are
                    // still needed. Without the Brazilian case, Brazilian would fall to English
                    // rather than reuse the Portuguese literal.
                    case Languages.Portuguese: return "Escreva uma descrição para a imagem";
                    case Languages.Brazilian: return "Escreva uma descrição para a imagem";
                    case Languages.Chinese: return "给图像添加描述";
                    case Languages.ChineseTrad: return "給圖像添加描述";
                    case Languages.Japanese: return "画像の説明を付け加えてください";
                    case Languages.Arabic: return "اكتب وصف للصورة";
                    case Languages.Italian: return "Scrivi una descrizione per l'immagine";
                    case Languages.German: return "Schreiben Sie eine Beschreibung für das Bild";
                    case Languages.Turkish: return "Resim için bir açıklama yazınız";
                    case Languages.Georgian: return "დაწერეთ აღწერა სურათისთვის";
                    // The cases from Polish to Norwegian have no space after the colon. C# ignores
                    // that spacing, so these labels behave exactly like the others.
                    case Languages.Polish:return "Dodaj podpis do obrazu";
                    case Languages.Danish:return "Beskriv billedet";
                    case Languages.Hungarian:return "Adj leírást a képhez";
                    case Languages.Dutch:return "Maak een beschrijving van het beeld";
                    case Languages.Swedish:return "Beskriv bilden";
                    case Languages.Czech:return "Napište k obrázku popis";
                    case Languages.Norwegian:return "Skriv en beskrivelse for bildet";
                    case Languages.Vietnamese: return "Viết mô tả cho ảnh";
                    case Languages.Korean: return "이미지 설명 입력";
                    case Languages.French: return "Donnez une description à l'image";
                }
            }
        }

        /// <summary>
        /// Caption ending in an ellipsis, which is part of every literal. Here French is listed
        /// right after Arabic rather than last. The order of case labels has no effect on which one
        /// matches, because each Languages value may appear only once in a switch.
        /// </summary>
        public static string ImageUrl
        {
            get
            {
                switch (lang)
                {
                    // As elsewhere, English also serves as the fallback for any value not listed
                    // below.
                    default:
                    case Languages.English: return "Image URL...";
                    case Languages.Spanish: return "URL de la imagen...";
                    case Languages.Russian: return "Ссылка на изображение...";
                    case Languages.Ukrainian: return "Посилання на зображення...";
                    case Languages.Portuguese: return "URL da imagem...";
                    case Languages.Brazilian: return "URL da imagem...";
                    case Languages.Chinese: return "图像 URL...";
                    case Languages.ChineseTrad: return "圖像 URL...";
                    case Languages.Japanese: return "画像のURL...";
                    case Languages.Arabic: return "رابط الصورة...";
                    case Languages.French: return "URL de l'image...";
                    case Languages.Italian: return "URL Immagine...";
                    case Languages.German: return "URL des Bildes...";
                    case Languages.Turkish: return "Resim URL'si...";
                    case Languages.Georgian: return "სურათის მისამართი...";
                    case Languages.Polish: return "Adres url obrazu...";
                    case Languages.Danish: return "Billedadresse...";
                    case Languages.Hungarian: return "Kép URL...";
                    case Languages.Dutch: return "Beeld URL...";
                    case Languages.Swedish: return "BildURL...";
                    case Languages.Czech: return "URL obrázku...";
                    case Languages.Norwegian: return "Bilde URL...";
                    case Languages.Vietnamese: return "URL ảnh...";
                    case Languages.Korean: return "이미지 URL...";
                }
            }
        }

        /// <summary>
        /// Label ending in a colon for most languages. Japanese and Polish return no trailing
        /// colon, so code that strips or tests for a final colon must not assume one is present.
        /// </summary>
        public static string DescriptionForNumberedList
        {
            get
            {
                switch (lang)
                {
                    // Unmatched lang values return the English label, colon included.
                    default:
                    case Languages.English: return "Description for numbered list:";
                    case Languages.Spanish: return "Descripción para la lista numerada:";
                    case Languages.Russian: return "Описание для нумерованного списка:";
                    case Languages.Ukrainian: return "Опис для нумерованого списку:";
                    case Languages.Portuguese: return "Descrição para lista numérica:";
                    case Languages.Brazilian: return "Descrição para a lista numerada:";
                    case Languages.Chinese: return "给顺序列表添加描述:";
                    case Languages.ChineseTrad: return "給順序列表添加描述:";
                    case Languages.Japanese: return "番号のついたリストの説明";
                    case Languages.Arabic: return "وصف للقائمة المعدودة:";
                    case Languages.Italian: return "Descrizione della lista numerata:";
                    case Languages.German: return "Beschreibung für numerierte Liste:";
                    // Turkish puts a space before the colon, as French does. Literal widths and
                    // punctuation therefore vary, and no shared formatting is applied to them.
                    case Languages.Turkish: return "Numaralı liste için açıklama :";
                    case Languages.Georgian: return "დანომრილი სიის აღწერა:";
                    case Languages.Polish: return "Opis dla listy numerowanej";
                    case Languages.Danish: return "Beskriv nummereret liste:";
                    case Languages.Hungarian: return "Leírás a számozott listához:";
                    case Languages.Dutch: return "Beschrijving van de genummerde lijst:";
                    case Languages.Swedish: return "Beskrivning för numrerad lista:";
                    case Languages.Czech: return "Popis číslovaného seznamu:";
                    case Languages.Norwegian: return "Beskrivelse for nummerert liste:";
                    case Languages.Vietnamese: return "Mô tả cho danh sách đánh số:";
                    case Languages.Korean: return "번호별 설명:";
                    case Languages.French: return "Description pour la liste numérotée :";
                }
            }
        }

        /// <summary>
        /// Short error text that names no file or extension. A caller wanting to show which file
        /// was rejected must combine this caption with its own text.
        /// </summary>
        public static string InvalidFileType
        {
            get
            {
                switch (lang)
                {
                    // Any lang without a case gets "Invalid file type", so the error is always
                    // shown in some language.
                    default:
                    case Languages.English: return "Invalid file type";
                    case Languages.Spanish: return "Tipo de archivo incorrecto";
                    case Languages.Russian: return "Неверный тип файла";
                    // Ukrainian and Russian each have their own literal. Neither falls back to the
                    // other, since only default, which is English, catches unlisted values.
                    case Languages.Ukrainian: return "Хибний тип файла";
                    case Languages.Portuguese: return "Tipo de ficheiro inválido";
                    case Languages.Brazilian: return "Tipo de arquivo inválido";
                    case Languages.Chinese: return "文件类型无效";
                    case Languages.ChineseTrad: return "檔案類型無效";
                    case Languages.Japanese: return "ファイルの種類が無効です";
                    case Languages.Arabic: return "نوع الملف باطل";
                    case Languages.Italian: return "Tipo di file invalido";
                    case Languages.German: return "Ungültiger Dateityp";
                    case Languages.Turkish: return "Geçersiz dosya türü";
                    case Languages.Georgian: return "ფაილის სახეობა არასწორია";
                    case Languages.Polish: return "Nieporawny format pliku";
                    case Languages.Danish: return "Ugyldig filtype";
                    case Languages.Hungarian: return "Érvénytelen fájltípus";
                    case Languages.Dutch: return "Ongeldig bestands type";
                    case Languages.Swedish: return "Ogiltig filtyp";
                    case Languages.Czech: return "Neplatný druh souboru";
                    // Norwegian and Danish happen to return the same text. Each still needs its
                    // case, or that language would fall to English.
                    case Languages.Norwegian: return "Ugyldig filtype";
                    case Languages.Vietnamese: return "Loại tệp không hợp lệ";
                    case Languages.Korean: return "유효하지 않은 파일 형식";
                    case Languages.French: return "Type de fichier invalide";
                }
            }
        }
        /// <summary>
        /// Label for a URL field. Most languages return the same "URL:" literal as English, so
        /// removing one of those cases would not change its output, because default returns that
        /// same text.
        /// </summary>
        public static string Url
        {
            get
            {
                switch (lang)
                {
                    // Russian, Ukrainian, Arabic, French and Georgian are the only cases whose
                    // text differs from the English fallback. Removing any of those five cases
                    // would change what that language displays.
                    default:
                    case Languages.English: return "URL:";
                    case Languages.Spanish: return "URL:";
                    case Languages.Russian: return "Ссылка:";
                    case Languages.Ukrainian: return "Посилання:";
                    case Languages.Portuguese: return "URL:";
                    case Languages.Brazilian: return "URL:";
                    case Languages.Chinese: return "URL:";
                    case Languages.ChineseTrad: return "URL:";
                    case Languages.Japanese: return "URL:";
                    // The Arabic label has a space before its colon, unlike the English literal,
                    // so the two are not interchangeable when a caller compares or trims text.
                    case Languages.Arabic: return "رابط :";
                    case Languages.French: return "URL :";
                    case Languages.Italian: return "URL:";
                    case Languages.German: return "URL:";
                    case Languages.Turkish: return "URL:";
                    // Georgian returns a word without a colon, so a caller that lays out this
                    // label before a value sees no separator in that language.
                    case Languages.Georgian: return "ბმული";
                    case Languages.Polish: return "URL:";
                    case Languages.Danish: return "URL:";
                    case Languages.Hungarian: return "URL:";
                    case Languages.Dutch: return "URL:";
                    case Languages.Swedish: return "URL:";
                    case Languages.Czech: return "URL:";
                    case Languages.Norwegian: return "URL:";
                    case Languages.Vietnamese: return "URL:";
                    // Korean is the last case. Any Languages value not matched above, including
                    // one with no member name, reaches the shared default and receives "URL:".
                    case Languages.Korean: return "URL:";
                }
            }
        }
    }
}
