/*
 * Turns the current value of lang into fixed user-interface text. Each static, read-only property
 * holds one message and a switch that picks that message's wording for the language lang names,
 * with the English wording in the default branch. No property stores anything: each one reads lang
 * afresh on every get and returns a string literal, so a change to lang takes effect on the next
 * read with no reset or refresh call. lang is the only state the properties share, so adding a
 * language means adding a case to each property here, or that language silently gets English.
 */
using System;
using System.Windows;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Label text for the command that draws a brace shape. It is worked out from lang on each
        /// access, so a caller that copies the value once keeps the old language after lang
        /// changes.
        /// </summary>
        public static string DrawABrace
        {
            // Getter only, with no setter, so the text cannot be overridden per property at run
            // time; the only way to change what it returns is to change lang.
            get
            {
                // The switch compares lang against 23 named Languages cases. Each case returns at
                // once and none falls through to another, so the order of the cases has no effect
                // on the result.
                switch (lang)
                {
                    // Each case returns a literal, and C# interns literals, so every read for the
                    // same language yields the same string instance.
                    case Languages.Spanish:
                        return "Dibujar una llave";
                    case Languages.Chinese:
                        return "画一个括号";
                    case Languages.ChineseTrad:
                        return "畫壹個括號";
                    case Languages.German:
                        return "Klammer zeichnen";
                    case Languages.Turkish:
                        return "Köşebent çiz";
                    case Languages.Georgian:
                        return "სამაგრი";
                    case Languages.Russian:
                        return "Нарисовать фигурную скобку";
                    case Languages.Portuguese:
                        return "Desenhe uma cinta";
                    case Languages.Brazilian:
                        return "Desenhar um suporte";
                    case Languages.Japanese:
                        return "波括弧を描く";
                    case Languages.Vietnamese:
                        return "Vẽ dấu ngoặc nhọn";
                    case Languages.Korean:
                        return "중괄호 그리기";
                    case Languages.French:
                        return "Dessine une accolade";
                    // Arabic text goes through the same switch logic as the left-to-right
                    // languages; nothing here handles text direction, so the displaying control
                    // decides the layout.
                    case Languages.Arabic:
                        return "تثبيت الرسم";
                    case Languages.Italian:
                        return "Disegna una graffa";
                    case Languages.Ukrainian:
                        return "Намалювати дужку";
                    case Languages.Polish:
                        return "Rysowanie nawiasu klamrowego";
                    // The Danish text holds single quotes inside parentheses; they are plain
                    // characters in a C# string literal and need no escaping.
                    case Languages.Danish:
                        return "Tegn klamme ('Tuborg')";
                    case Languages.Hungarian:
                        return "Zárójel rajzolása";
                    case Languages.Dutch:
                        return "Teken een accolade";
                    case Languages.Swedish:
                        return "Rita en klämma";
                    case Languages.Czech:
                        return "Nakreslit složenou závorku";
                    case Languages.Norwegian:
                        return "Tegn en bøyle";
                    // Every value of lang not named in a case above, including a number cast to
                    // Languages that matches no member, lands here and gets the English text, so
                    // the getter never throws and never returns null.
                    default:
                        return "Draw a brace";
                }
            }
        }



        /// <summary>
        /// Prompt text asking the user to check whether an update fixes their issue. Each wording
        /// is a whole sentence ending in a colon, so a caller that places content after it must
        /// supply its own spacing.
        /// </summary>
        public static string VerifyFix
        {
            get
            {
                // Same 23 cases in the same order as the other properties; keeping that order lets
                // a maintainer compare properties line by line, though the result does not depend
                // on it.
                switch (lang)
                {
                    // Spanish, both Chinese forms and Turkish put a space before the final colon,
                    // while German, Russian, Vietnamese, Korean, Arabic and Ukrainian do not. The
                    // ending therefore differs by language, and code that trims or tests the tail
                    // of this string cannot assume one form.
                    case Languages.Spanish:
                        return "Verificar si una actualización ha corregido el problema :";
                    case Languages.Chinese:
                        return "请核实更新是否解决了你的问题 :";
                    case Languages.ChineseTrad:
                        return "請核實更新是否解決了你的問題 :";
                    case Languages.German:
                        return "Überprüfen Sie, ob ein Update das Problem bereits gelöst hat:";
                    case Languages.Turkish:
                        return "Güncellemenin sorununuzu çözüp çözmediğini doğrulayınız :";
                    case Languages.Georgian:
                        return "გვითხრარით თუ გადაწყვიტა პროგრამის განახლებამ თქვენი პრობლემა :";
                    case Languages.Russian:
                        return "Проверить, что в обновлении уже исправлена Ваша проблема:";
                    case Languages.Portuguese:
                        return "Verifique se o seu erro já foi corrigido por uma atualização :";
                    case Languages.Brazilian:
                        return "Veja se alguma atualização já corrigiu este problema :";
                    case Languages.Japanese:
                        return "アップデートで問題解決できるかをチェック :";
                    case Languages.Vietnamese:
                        return "Kiểm tra xem bản cập nhật đã khắc phục vấn đề của bạn chưa:";
                    case Languages.Korean:
                        return "업데이트로 문제가 이미 해결되었는지 확인하세요:";
                    case Languages.French:
                        return "Vérifier si une mise à jour corrige le problème :";
                    case Languages.Arabic:
                        return "تحقق مما اذا كان هناك تحديث سبق حل المشكلة:";
                    case Languages.Italian:
                        return "Verifica se un aggiornamento ha già risolto il tuo problema :";
                    case Languages.Ukrainian:
                        return "Перевірити чи в оновленні вже виправлено Вашу проблему:";
                    case Languages.Polish:
                        return "Sprawdź czy aktualizacja nie rozwiązala twojego problemu :";
                    case Languages.Danish:
                        return "Se om en opdatering allerede har løst problemet :";
                    case Languages.Hungarian:
                        return "Ellenőrizd, hogy egy frissítés megoldotta-e már a problémádat :";
                    case Languages.Dutch:
                        return "Controleer of er reeds een update beschikbaar is voor uw probleem :";
                    case Languages.Swedish:
                        return "Kontrollera om en uppdatering redan har fixat ditt problem :";
                    case Languages.Czech:
                        return "Ověřit jeslti váš problém byl již updatem vyřešený :";
                    case Languages.Norwegian:
                        return "Kontroller om en oppdatering allerede har løst problemet :";
                    // The English fallback also ends in " :", matching the spaced forms such as
                    // French.
                    default:
                        return "Verify if an update has already fixed your issue :";
                }
            }
        }


        /// <summary>
        /// Error text for a template that has no section. The count, as the digit 1 or a
        /// spelled-out "one" in Brazilian, Italian, Hungarian and Czech, sits in the literal
        /// itself, so no string carries a {0}-style placeholder and each is shown as returned, with
        /// no string.Format call.
        /// </summary>
        public static string TemplateIsIncorectItMustContainAtLastOneSection
        {
            get
            {
                // Each branch returns two sentences in one string; none of the literals holds a
                // line break, so a single-line control shows both sentences on one line.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "La plantilla es incorrecta. Ha de contener al menos 1 sección.";
                    case Languages.Chinese:
                        return "模板错误. 它必须包含最后一段.";
                    case Languages.ChineseTrad:
                        return "模板錯誤. 它必須包含最後壹段.";
                    case Languages.German:
                        return "Vorlage ist nicht korrekt. Sie muss wenigsten 1 Bereich enthalten.";
                    case Languages.Turkish:
                        return "Şablon yanlış. Son 1 bölümde olmalıdır.";
                    case Languages.Georgian:
                        return "შაბლონი არასწორია. იგი უნდა შეიცავდეს მინიმუმ ერთ მონაკვეთს.";
                    case Languages.Russian:
                        return "Неверный шаблон. Он должен иметь хотя бы 1 секцию.";
                    case Languages.Portuguese:
                        return "Modelo está incorreto. Deve conter até 1 secção.";
                    case Languages.Brazilian:
                        return "Modelo incorreto. Ele deve conter pelo menos uma seção.";
                    case Languages.Japanese:
                        return "テンプレートが正しくありません。セクションが1つは必要です。";
                    case Languages.Vietnamese:
                        return "Mẫu không hợp lệ. Mẫu phải chứa ít nhất 1 phần.";
                    case Languages.Korean:
                        return "템플릿이 올바르지 않습니다. 섹션이 하나 이상 있어야 합니다.";
                    case Languages.French:
                        return "Le template est incorrecte. Il doit contenir au moins 1 section.";
                    case Languages.Arabic:
                        return "الطبعة خاطئة. هو يجب ان يحتوي اخر قسم 1.";
                    case Languages.Italian:
                        return "Il template non è corretto. Deve contenere almeno una sezione.";
                    case Languages.Ukrainian:
                        return "Хибний шаблон. Він повинен мати щонайменше 1 секцію.";
                    case Languages.Polish:
                        return "Szablon jest niepoprawny. Musi zawierać minimum 1 sekcję.";
                    case Languages.Danish:
                        return "Skabelonen er forkert. Den skal indeholde mindst 1 sektion.";
                    case Languages.Hungarian:
                        return "A sablon helytelen. Legalább egy szekciót tartalmaznia kell.";
                    case Languages.Dutch:
                        return "Template is niet goed. Het moet tenminste 1 sectie bevatten.";
                    case Languages.Swedish:
                        return "Mall är felaktig. Det måste innehålla minst 1 avsnitt.";
                    case Languages.Czech:
                        return "Šablona je neplatná. Musí obsahovat alespon jednu sekci.";
                    case Languages.Norwegian:
                        return "Malen er feil. Den må inneholde minst 1 avsnitt.";
                    // Fallback English sentence pair; any new Languages member added without a
                    // case here shows this text.
                    default:
                        return "Template is incorect. It must contain at last 1 section.";
                }
            }
        }


        /// <summary>
        /// Title text for an image-properties view; unlike the sentence-style prompts, it is a
        /// short heading with no punctuation in any language.
        /// </summary>
        public static string ImageProperties
        {
            get
            {
                // As in the other properties, lang is read once per get, at the switch. If lang
                // changes between reads of two different properties, the two strings come from
                // different languages, because nothing here locks or snapshots lang.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Propiedades de la imagen";
                    case Languages.Chinese:
                        return "图像属性";
                    case Languages.ChineseTrad:
                        return "圖像屬性";
                    case Languages.German:
                        return "Bildeigenschaften";
                    case Languages.Turkish:
                        return "Resim Özellikleri";
                    case Languages.Georgian:
                        return "სურათის თვისებები";
                    case Languages.Russian:
                        return "Свойства изображения";
                    case Languages.Portuguese:
                        return "Propriedades de Imagem";
                    case Languages.Brazilian:
                        return "Propriedades da Imagem";
                    case Languages.Japanese:
                        return "プロパティ";
                    case Languages.Vietnamese:
                        return "Thuộc tính ảnh";
                    case Languages.Korean:
                        return "이미지 속성";
                    case Languages.French:
                        return "Propriétés de l'image";
                    case Languages.Arabic:
                        return "خصائص الصورة";
                    case Languages.Italian:
                        return "Proprietà immagine";
                    case Languages.Ukrainian:
                        return "Властивості зображення";
                    case Languages.Polish:
                        return "Właściwości obrazów";
                    case Languages.Danish:
                        return "Billedegenskaber";
                    case Languages.Hungarian:
                        return "Képtulajdonságok";
                    case Languages.Dutch:
                        return "Beeld eigenschappen";
                    case Languages.Swedish:
                        return "Bildegenskaper";
                    case Languages.Czech:
                        return "Vlastnosti obrázku";
                    case Languages.Norwegian:
                        return "Bildeegenskaper";
                    default:
                        return "Image Properties";
                }
            }
        }



        /// <summary>
        /// Prompt asking for a title for the image; no language's wording ends in punctuation, so
        /// it can be shown as-is or followed by the caller's own text.
        /// </summary>
        public static string GiveATitleToTheImage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Asigne un título a la imagen";
                    case Languages.Chinese:
                        return "给图像添加标题";
                    case Languages.ChineseTrad:
                        return "給圖像添加標題";
                    case Languages.German:
                        return "Geben Sie dem Bild einen Titel";
                    case Languages.Turkish:
                        return "Resime bir ad veriniz";
                    case Languages.Georgian:
                        return "დაასათაურეთ სურათი";
                    case Languages.Russian:
                        return "Задайте имя изображению";
                    case Languages.Portuguese:
                        return "Dê um título à imagem";
                    case Languages.Brazilian:
                        return "Defina um título para a imagem";
                    case Languages.Japanese:
                        return "画像の名前を付けてください";
                    case Languages.Vietnamese:
                        return "Đặt tiêu đề cho ảnh";
                    case Languages.Korean:
                        return "이미지 제목 입력";
                    case Languages.French:
                        return "Donnez un titre à l'image";
                    case Languages.Arabic:
                        return "اعط عنوان الى الصورة";
                    case Languages.Italian:
                        return "Dai un titolo all'immagine";
                    case Languages.Ukrainian:
                        return "Назвати зображення";
                    case Languages.Polish:
                        return "Nadaj tytuł obrazowi"; 
                    case Languages.Danish:
                        return "Giv billedet en titel";
                    case Languages.Hungarian:
                        return "Adj nevet a képnek";
                    case Languages.Dutch:
                        return "Geef dit beeld een titel";
                    case Languages.Swedish:
                        return "Ge bilden en titel";
                    case Languages.Czech:
                        return "Dejte obrázku název";
                    case Languages.Norwegian:
                        return "Gi en tittel til bildet";
                    default:
                        return "Give a title to the image";
                }
            }
        }

        /// <summary>
        /// Prompt asking for a description of the image; it follows the same switch and fallback
        /// shape as the title prompt, and likewise no wording ends in punctuation.
        /// </summary>
        public static string WriteADescriptionForTheImage
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Escriba una descripción para la imagen";
                    case Languages.Chinese:
                        return "给图像添加描述";
                    case Languages.ChineseTrad:
                        return "給圖像添加描述";
                    case Languages.German:
                        return "Schreiben Sie eine Beschreibung für das Bild";
                    case Languages.Turkish:
                        return "Resim için bir açıklama yazınız";
                    case Languages.Georgian:
                        return "დაწერეთ აღწერა სურათისთვის";
                    case Languages.Russian:
                        return "Напишите здесь информацию об изображении";
                    case Languages.Portuguese:
                        return "Escreva uma descrição para a imagem";
                    // The Brazilian case returns the same text as the Portuguese case, yet it must
                    // stay: without it, Brazilian would not fall to the Portuguese wording but to
                    // the English default.
                    case Languages.Brazilian:
                        return "Escreva uma descrição para a imagem";
                    case Languages.Japanese:
                        return "画像の説明を付け加えてください";
                    case Languages.Vietnamese:
                        return "Viết mô tả cho ảnh";
                    case Languages.Korean:
                        return "이미지 설명 입력";
                    case Languages.French:
                        return "Donnez une description à l'image";
                    case Languages.Arabic:
                        return "اكتب وصف للصورة";
                    case Languages.Italian:
                        return "Scrivi una descrizione per l'immagine";
                    case Languages.Ukrainian:
                        return "Написати опис для зображення";
                    case Languages.Polish:
                        return "Dodaj podpis do obrazu";
                    case Languages.Danish:
                        return "Beskriv billedet";
                    case Languages.Hungarian:
                        return "Adj leírást a képhez";
                    case Languages.Dutch:
                        return "Maak een beschrijving van het beeld";
                    case Languages.Swedish:
                        return "Beskriv bilden";
                    case Languages.Czech:
                        return "Napište k obrázku popis";
                    case Languages.Norwegian:
                        return "Skriv en beskrivelse for bildet";
                    default:
                        return "Write a description for the image";
                }
            }
        }


        /// <summary>
        /// Text for an image URL entry. Every language's literal ends in three periods rather than
        /// a single ellipsis character, and that ending is part of the returned value, so a caller
        /// must not add its own.
        /// </summary>
        public static string ImageUrl
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "URL de la imagen...";
                    case Languages.Chinese:
                        return "图像 URL...";
                    case Languages.ChineseTrad:
                        return "圖像 URL...";
                    case Languages.German:
                        return "URL des Bildes...";
                    case Languages.Turkish:
                        return "Resim URL'si...";
                    case Languages.Georgian:
                        return "სურათის მისამართი...";
                    case Languages.Russian:
                        return "Ссылка на изображение...";
                    case Languages.Portuguese:
                        // Portuguese and Brazilian again share one wording; both cases are still
                        // needed, because a missing case falls to English, not to a related
                        // language.
                        return "URL da imagem...";
                    case Languages.Brazilian:
                        return "URL da imagem...";
                    case Languages.Japanese:
                        return "画像のURL...";
                    case Languages.Vietnamese:
                        return "URL ảnh...";
                    case Languages.Korean:
                        return "이미지 URL...";
                    case Languages.French:
                        return "URL de l'image...";
                    case Languages.Arabic:
                        return "رابط الصورة...";
                    case Languages.Italian:
                        return "URL Immagine...";
                    case Languages.Ukrainian:
                        return "Посилання на зображення...";
                    case Languages.Polish:
                        return "Adres url obrazu...";
                    case Languages.Danish:
                        return "Billedadresse...";
                    case Languages.Hungarian:
                        return "Kép URL...";
                    case Languages.Dutch:
                        return "Beeld URL...";
                    case Languages.Swedish:
                        return "BildURL...";
                    case Languages.Czech:
                        return "URL obrázku...";
                    case Languages.Norwegian:
                        return "Bilde URL...";
                    // The three periods are in the default too, so every language, named or not,
                    // ends with them.
                    default:
                        return "Image URL...";
                }
            }
        }


        /// <summary>
        /// Label introducing the description of a numbered list; most wordings end in a colon, with
        /// the exceptions noted below.
        /// </summary>
        public static string DescriptionForNumberedList
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Descripción para la lista numerada:";
                    case Languages.Chinese:
                        return "给顺序列表添加描述:";
                    case Languages.ChineseTrad:
                        return "給順序列表添加描述:";
                    case Languages.German:
                        return "Beschreibung für numerierte Liste:";
                    case Languages.Turkish:
                        return "Numaralı liste için açıklama :";
                    case Languages.Georgian:
                        return "დანომრილი სიის აღწერა:";
                    case Languages.Russian:
                        return "Описание для нумерованного списка:";
                    case Languages.Portuguese:
                        return "Descrição para lista numérica:";
                    case Languages.Brazilian:
                        return "Descrição para a lista numerada:";
                    // The Japanese entry ends without a colon, and so does the Polish one, while
                    // the rest end with ":" or " :" (Turkish and French put a space before it).
                    // Code that strips a fixed final character from this label would cut real text
                    // for those two.
                    case Languages.Japanese:
                        return "番号のついたリストの説明";
                    case Languages.Vietnamese:
                        return "Mô tả cho danh sách đánh số:";
                    case Languages.Korean:
                        return "번호별 설명:";
                    case Languages.French:
                        return "Description pour la liste numérotée :";
                    case Languages.Arabic:
                        return "وصف للقائمة المعدودة:";
                    case Languages.Italian:
                        return "Descrizione della lista numerata:";
                    case Languages.Ukrainian:
                        return "Опис для нумерованого списку:";
                    case Languages.Polish:
                        return "Opis dla listy numerowanej";
                    case Languages.Danish:
                        return "Beskriv nummereret liste:";
                    case Languages.Hungarian:
                        return "Leírás a számozott listához:";
                    case Languages.Dutch:
                        return "Beschrijving van de genummerde lijst:";
                    case Languages.Swedish:
                        return "Beskrivning för numrerad lista:";
                    case Languages.Czech:
                        return "Popis číslovaného seznamu:";
                    case Languages.Norwegian:
                        return "Beskrivelse for nummerert liste:";
                    default:
                        // The fallback keeps the trailing colon, so every language without a case
                        // gets the colon form.
                        return "Description for numbered list:";
                }
            }
        }



        /// <summary>
        /// Error text for a file whose type is rejected; a short phrase with no final punctuation
        /// in any language.
        /// </summary>
        public static string InvalidFileType
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Tipo de archivo incorrecto";
                    case Languages.Chinese:
                        return "文件类型无效";
                    case Languages.ChineseTrad:
                        return "檔案類型無效";
                    case Languages.German:
                        return "Ungültiger Dateityp";
                    case Languages.Turkish:
                        return "Geçersiz dosya türü";
                    case Languages.Georgian:
                        return "ფაილის სახეობა არასწორია";
                    case Languages.Russian:
                        return "Неверный тип файла";
                    case Languages.Portuguese:
                        return "Tipo de ficheiro inválido";
                    case Languages.Brazilian:
                        return "Tipo de arquivo inválido";
                    case Languages.Japanese:
                        return "ファイルの種類が無効です";
                    case Languages.Vietnamese:
                        return "Loại tệp không hợp lệ";
                    case Languages.Korean:
                        return "유효하지 않은 파일 형식";
                    case Languages.French:
                        return "Type de fichier invalide";
                    case Languages.Arabic:
                        return "نوع الملف باطل";
                    case Languages.Italian:
                        return "Tipo di file invalido";
                    case Languages.Ukrainian:
                        return "Хибний тип файла";
                    case Languages.Polish:
                        return "Nieporawny format pliku";
                    case Languages.Danish:
                        return "Ugyldig filtype";
                    case Languages.Hungarian:
                        return "Érvénytelen fájltípus";
                    case Languages.Dutch:
                        return "Ongeldig bestands type";
                    case Languages.Swedish:
                        return "Ogiltig filtyp";
                    case Languages.Czech:
                        return "Neplatný druh souboru";
                    // Norwegian and Danish return identical text; as elsewhere, each keeps its own
                    // case so that neither falls back to English.
                    case Languages.Norwegian:
                        return "Ugyldig filtype";
                    default:
                        return "Invalid file type";
                }
            }
        }


        /// <summary>
        /// Label for a URL field. Most cases return exactly "URL:", the same as the default, so for
        /// those languages the switch makes no difference; only Georgian, Russian, French, Arabic
        /// and Ukrainian get a different string.
        /// </summary>
        public static string Url
        {
            get
            {
                // Because those cases return the default's text, deleting one leaves that
                // language's output unchanged, whereas deleting one of the five differing cases
                // would switch that language to "URL:".
                switch (lang)
                {
                    case Languages.Spanish:
                        return "URL:";
                    case Languages.Chinese:
                        return "URL:";
                    case Languages.ChineseTrad:
                        return "URL:";
                    case Languages.German:
                        return "URL:";
                    case Languages.Turkish:
                        return "URL:";
                    // The Georgian label has no trailing colon, unlike every other entry, so a
                    // caller that appends a value right after the label gets no separator for
                    // Georgian.
                    case Languages.Georgian:
                        return "ბმული";
                    case Languages.Russian:
                        return "Ссылка:";
                    case Languages.Portuguese:
                        return "URL:";
                    case Languages.Brazilian:
                        return "URL:";
                    case Languages.Japanese:
                        return "URL:";
                    case Languages.Vietnamese:
                        return "URL:";
                    case Languages.Korean:
                        return "URL:";
                    // French puts a space before the colon, as French punctuation does; the Arabic
                    // entry has that space too, so the label's ending differs by language.
                    case Languages.French:
                        return "URL :";
                    case Languages.Arabic:
                        return "رابط :";
                    case Languages.Italian:
                        return "URL:";
                    case Languages.Ukrainian:
                        return "Посилання:";
                    case Languages.Polish:
                        return "URL:";
                    case Languages.Danish:
                        return "URL:";
                    case Languages.Hungarian:
                        return "URL:";
                    case Languages.Dutch:
                        return "URL:";
                    case Languages.Swedish:
                        return "URL:";
                    case Languages.Czech:
                        return "URL:";
                    case Languages.Norwegian:
                        return "URL:";
                    // English fallback for any language without a case; identical to most of the
                    // named cases above.
                    default:
                        return "URL:";
                }
            }
        }
    }
}
