/*
 * Supplies localized interface text for an editor's close, save, read-only and drawing-hint
 * messages, with one static string property per message. Each getter switches on the shared lang
 * value of the partial Resources2 class and returns the literal written for that language. Any
 * value without its own case gets the English text from the default branch. Nothing is cached, so
 * every read reflects whatever lang holds at that moment. Some texts carry ampersand access-key
 * markers and one is a two-slot composite format string, so callers must display or format them
 * accordingly.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Returns the "do not show again" text for the current lang. Most entries put a single
        /// &amp; before one letter. Under the common Windows label convention, that letter becomes
        /// the keyboard access key and the &amp; itself is not drawn. The Georgian, Russian and
        /// Japanese entries carry no &amp;, so in those languages this text offers no access key.
        /// </summary>
        public static string DoNotShowAgain
        {
            // Only a getter exists, so callers cannot assign the text; the only way to get a
            // different result is to change lang before reading.
            get
            {
                // The switch runs on every read, so two reads with a change of lang between them
                // return different text. A Languages value with no case here, including one added
                // to the enum without a matching case, drops to the English default rather than
                // throwing.
                switch (lang)
                {
                    // Each case returns a fixed literal with no formatting or lookup, so the
                    // returned text is exactly what is written here, spacing and punctuation
                    // included.
                    case Languages.Spanish:
                        return "&No mostrar de nuevo";
                    // The Chinese, Traditional Chinese and Korean entries append the access key as
                    // "(&N)" after the text. The key stays N even though the visible words contain
                    // no N.
                    case Languages.Chinese:
                        return "不再显示(&N)";
                    case Languages.ChineseTrad:
                        return "不再顯示(&N)";
                    case Languages.German:
                        return "&Nicht noch einmal anzeigen";
                    case Languages.Turkish:
                        return "Tekrar &gösterme";
                    case Languages.Georgian:
                        return "აღარ მაჩვენო";
                    case Languages.Ukrainian:
                        return "&Не показувати знову";
                    case Languages.Russian:
                        return "Больше не показывать";
                    case Languages.Portuguese:
                        return "&Não mostrar novamente";
                    // Portuguese and Brazilian are separate cases that return identical text here.
                    // Editing one leaves the other unchanged, and in later properties such as
                    // FileIsReadOnly their texts differ.
                    case Languages.Brazilian:
                        return "&Não mostrar novamente";
                    case Languages.Polish:
                        return "&Nie pokazuj ponownie";
                    case Languages.Japanese:
                        return "次回から表示しない";
                    case Languages.Arabic:
                        // In the Arabic entry the & sits inside the word, before its second
                        // letter, so that letter is the one marked as access key.
                        return "ل&ا تعرضة ثانية";
                    case Languages.Italian:
                        return "&Non mostrare ancora";
                    case Languages.Danish:
                        return "Vis ikke ige&n";
                    case Languages.Hungarian:
                        return "Ne m&utassa újra";
                    case Languages.Dutch:
                        return "&Niet opnieuw laten zien";
                    case Languages.Swedish:
                        return "Visa i&nte igen";
                    case Languages.Czech:
                        return "Znovu &nezobrazovat";
                    case Languages.Norwegian:
                        return "&Ikke vis igjen";
                    case Languages.Vietnamese:
                        return "Khô&ng hiển thị lại";
                    case Languages.Korean:
                        return "다시 표시하지 않음(&N)";
                    case Languages.French:
                        return "&Ne plus afficher";
                    // English fallback: the & before n makes N the access key, so with lang set to
                    // a value that has no case, the text is drawn as "Do not show again" with n as
                    // the key.
                    default:
                        return "Do &not show again";
                }
            }
        }

        /// <summary>
        /// Returns a one-word caption for a tip, chosen by lang the same way as the other
        /// properties. It carries no &amp; markers and no placeholders, so the result can be
        /// displayed as returned.
        /// </summary>
        public static string Tip
        {
            get
            {
                // This switch has the same set of language cases as the other properties, and it
                // has the same fallback: any unlisted value gets "Tip".
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Consejo";
                    case Languages.Chinese:
                        return "翻页";
                    case Languages.ChineseTrad:
                        return "翻頁";
                    case Languages.German:
                        return "Tipp";
                    case Languages.Turkish:
                        return "İpucu";
                    case Languages.Georgian:
                        return "რჩევა";
                    case Languages.Ukrainian:
                        return "Порада";
                    case Languages.Russian:
                        return "Совет";
                    case Languages.Portuguese:
                        return "Dica";
                    case Languages.Brazilian:
                        return "Dica";
                    case Languages.Polish:
                        return "Wskazówka";
                    case Languages.Japanese:
                        return "ヒント";
                    case Languages.Arabic:
                        return "تلميح";
                    case Languages.Italian:
                        return "Consiglio";
                    case Languages.Danish:
                        return "Tip";
                    case Languages.Hungarian:
                        return "Tipp";
                    case Languages.Dutch:
                        return "Tip";
                    case Languages.Swedish:
                        return "Tips";
                    case Languages.Czech:
                        return "Tip";
                    case Languages.Norwegian:
                        return "Tips";
                    case Languages.Vietnamese:
                        return "Mẹo";
                    case Languages.Korean:
                        return "팁";
                    case Languages.French:
                        return "Astuce";
                    default:
                        return "Tip";
                }
            }
        }

        /// <summary>
        /// Returns an exclamation-style message saying the file is read-only. The Georgian,
        /// Italian, Danish, Hungarian, Dutch, Swedish, Norwegian and French entries put a space
        /// before the "!" while others do not. The Japanese entry ends in "。" and the Arabic entry
        /// has no closing mark. The text is returned exactly as written, so any change to
        /// punctuation has to be made case by case.
        /// </summary>
        public static string FileIsReadOnly
        {
            get
            {
                // Has no & markers in any case, so the text can appear as plain message content
                // without access-key processing.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "!El archivo es de sólo de lectura!";
                    case Languages.Chinese:
                        return "只读文件!";
                    case Languages.ChineseTrad:
                        return "唯讀檔案!";
                    case Languages.German:
                        return "Die Datei ist schreibgeschützt!";
                    case Languages.Turkish:
                        return "Dosya salt okunur!";
                    case Languages.Georgian:
                        return "ფაილი მხოლოდ წაკითხვადია !";
                    case Languages.Ukrainian:
                        return "Файл лише для читання!";
                    case Languages.Russian:
                        return "Файл только для чтения!";
                    case Languages.Portuguese:
                        return "O ficheiro está protegido contra escrita!";
                    case Languages.Brazilian:
                        return "O arquivo é somente leitura!";
                    case Languages.Polish:
                        return "Plik 'Tylko do odczytu'!";
                    case Languages.Japanese:
                        return "ファイルが読み取り専用です。";
                    case Languages.Arabic:
                        return "الملف للقراءة فقط";
                    case Languages.Italian:
                        return "Il file è in sola lettura !";
                    case Languages.Danish:
                        return "Filen er skrivebeskyttet !";
                    case Languages.Hungarian:
                        return "A fájl csk olvasható !";
                    case Languages.Dutch:
                        return "Bestand is alleen lezen !";
                    case Languages.Swedish:
                        return "Filen är skrivskyddad !";
                    case Languages.Czech:
                        return "Soubor je jen pro čtení!";
                    case Languages.Norwegian:
                        return "Filen er skrivebeskyttet !";
                    case Languages.Vietnamese:
                        return "Tệp chỉ đọc!";
                    case Languages.Korean:
                        return "읽기 전용 파일입니다!";
                    case Languages.French:
                        return "Le fichier est en lecture seule !";
                    default:
                        return "File is readonly!";
                }
            }
        }

        /// <summary>
        /// Returns a composite format string, not finished text. In the English default, {0} is the
        /// slot quoted after "save" and {1} is the slot after "Error message:". Pass the result to
        /// string.Format with two arguments. With only one argument, formatting throws
        /// FormatException because {1} has no value. Example:
        /// string.Format(FailedToSave0FileErrorMessage1, "a.png", "Access denied") in the default
        /// language gives Failed to save 'a.png' file., then a blank line, Error message:, and
        /// Access denied on its own line.
        /// </summary>
        public static string FailedToSave0FileErrorMessage1
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Hubo un error al intentar guardar el archivo'{0}' file.\n\nMensaje de error:\n{1}";
                    // Every case uses the same indices {0} and {1} in that order, so one call site
                    // can pass the same two arguments whatever lang is. Word order around the
                    // slots varies by language, which is why a format string is returned rather
                    // than prebuilt text.
                    case Languages.Chinese:
                        return "保存'{0}' 文件失败.\n\n错误信息:\n{1}";
                    case Languages.ChineseTrad:
                        return "保存'{0}' 檔案失敗.\n\n錯誤資訊:\n{1}";
                    case Languages.German:
                        return "Die Datei '{0}' konnte nicht gespeichert werden.\n\nFehlermeldung:\n{1}";
                    case Languages.Turkish:
                        return "'{0}' dosyasının kaydı başarısız.\n\nHata mesajı:\n{1}";
                    case Languages.Georgian:
                        return "ფაილის '{0}' შენახვის შეცდომა.\n\nშეცდომა:\n{1}";
                    case Languages.Ukrainian:
                        // The Ukrainian entry and the Portuguese entry below wrap {0} in
                        // typographic quotation marks instead of ASCII apostrophes. Only the
                        // visible quotes differ; the placeholder indices are unchanged.
                        return "Помилка збереження файла „{0}“.\n\nПовідомлення про помилку:\n{1}";
                    case Languages.Russian:
                        return "Ошибка сохранения файла '{0}'.\n\nСообщение об ошибке:\n{1}";
                    case Languages.Portuguese:
                        return "Ocorreu uma falha ao gravar o ficheiro ‘{0}’.\n\nMensagem de erro:\n{1}";
                    case Languages.Brazilian:
                        return "Falha ao salvar o arquivo '{0}'.\n\nMensagem de erro:\n{1}";
                    case Languages.Polish:
                        return "Błąd zapisu pliku '{0}'.\n\nKomunikat błędu:\n{1}";
                    case Languages.Japanese:
                        return "'{0}' ファイルを保存できませんでした。\n\nエラーメッセージ:\n{1}";
                    case Languages.Arabic:
                        return "اخفق في حفظ ' {0} ' ملف.\n\nرسالة خطا :\n{1}";
                    case Languages.Italian:
                        // The Italian entry joins the file sentence and the error heading with a
                        // space and puts a single newline before {1}. Its message therefore lays
                        // out with fewer line breaks than the others, while taking the same
                        // arguments.
                        return "Fallito il salvataggio del file '{0}'. Messaggio di errore:\n{1}";
                    case Languages.Danish:
                        // The Danish entry places {0} without quotes, so the value passed as the
                        // first argument appears unquoted in that language.
                        return "Filen {0} kunne ikke gemmes.\n\nFejl:\n{1}";
                    case Languages.Hungarian:
                        return "'{0}' fájl mentése siekrtelen.\n\nHibaüzenet:\n{1}";
                    case Languages.Dutch:
                        return "Bestand '{0}' opslaan is mislukt.\n\nFout melding:\n{1}";
                    case Languages.Swedish:
                        return "Misslyckades med att spara '{0}' filen.\n\nFelmeddelande:\n{1}";
                    case Languages.Czech:
                        return "Nepovedlo se uložit soubor '{0}'.\n\nChyba:\n{1}";
                    case Languages.Norwegian:
                        return "Feilet ved lagring av '{0}' filen.\n\nFeilmelding:\n{1}";
                    case Languages.Vietnamese:
                        return "Không thể lưu tệp '{0}'.\n\nThông báo lỗi:\n{1}";
                    case Languages.Korean:
                        return "'{0}' 파일을 저장하지 못했습니다.\n\n오류 메시지:\n{1}";
                    case Languages.French:
                        return "Echec lors de la sauvegarde du fichier '{0}'.\n\nMessage d'erreur:\n{1}";
                    // Line breaks here are "\n" only; each "\n\n" leaves one blank line between
                    // the first sentence and the error heading, and the final "\n" puts {1} on its
                    // own line.
                    default:
                        return "Failed to save '{0}' file.\n\nError message:\n{1}";
                }
            }
        }

        /// <summary>
        /// Returns a plain sentence warning that an old item is being modified. It has no &amp;
        /// markers and no placeholders, so it needs no formatting step before display.
        /// </summary>
        public static string YouAreTryingToModifyAnOldItem
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Está intentando modificar un elemento antiguo.";
                    case Languages.Chinese:
                        return "你在偿试修复旧选项";
                    case Languages.ChineseTrad:
                        return "你在償試修復舊選項";
                    case Languages.German:
                        return "Sie versuchen ein altes Element zu modifizieren.";
                    case Languages.Turkish:
                        return "Eski bir öğeyi değiştirmeye çalışıyorsunuz.";
                    case Languages.Georgian:
                        return "ცდილობთ ძველი ელემენტის შეცვლას.";
                    case Languages.Ukrainian:
                        return "Ви намагаєтесь змінити старий елемент.";
                    case Languages.Russian:
                        return "Вы пытаетесь изменить старый элемент.";
                    case Languages.Portuguese:
                        return "Está a tentar alterar um item antigo.";
                    case Languages.Brazilian:
                        return "Você está tentando modificar um item antigo.";
                    case Languages.Polish:
                        return "Próbujesz zmodyfikować stary element.";
                    case Languages.Japanese:
                        return "古い項目を編集しようとしています。";
                    case Languages.Arabic:
                        return "انت تحاول تعديل مادة قديمة";
                    case Languages.Italian:
                        return "Stai cercando di modificare un vecchio elemento.";
                    case Languages.Danish:
                        return "Du forsøger at ændre et gammelt emne";
                    case Languages.Hungarian:
                        return "Egy régi elemet szándékozol módosítani.";
                    case Languages.Dutch:
                        return "U probeert een oud item te wijzigen.";
                    case Languages.Swedish:
                        return "Du försöker ändra ett gammalt objekt.";
                    case Languages.Czech:
                        return "Pokoušíte se upravit starou položku.";
                    case Languages.Norwegian:
                        return "Du forsøker endre et gammelt element.";
                    case Languages.Vietnamese:
                        return "Bạn đang cố chỉnh sửa một mục cũ.";
                    case Languages.Korean:
                        return "이전 항목을 수정하려고 합니다.";
                    case Languages.French:
                        return "Vous essayez de modifier un ancien element.";
                    default:
                        return "You are trying to modify an old item.";
                }
            }
        }

        /// <summary>
        /// Returns the hint that the drawn line can be bent. Like Tip it is plain text with no
        /// markers or placeholders, selected purely by lang with the usual English fallback.
        /// </summary>
        public static string YouCanFlexTheLine
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Usted puede doblar la linea";
                    case Languages.Chinese:
                        return "可将直线拉成曲线";
                    case Languages.ChineseTrad:
                        return "可將直線拉成曲線";
                    case Languages.German:
                        return "Sie können die Linie biegen";
                    case Languages.Turkish:
                        return "Çizgiyi bükebilirsiniz";
                    case Languages.Georgian:
                        return "შესაძლებელია ხაზის მოხრა";
                    case Languages.Ukrainian:
                        return "Ви можете зігнути лінію";
                    case Languages.Russian:
                        return "Вы можете изогнуть линию";
                    case Languages.Portuguese:
                        return "Pode flexionar a linha";
                    case Languages.Brazilian:
                        return "Você pode flexionar a linha";
                    case Languages.Polish:
                        return "Możesz zakrzywiać linie";
                    case Languages.Japanese:
                        return "線を曲げることができます";
                    case Languages.Arabic:
                        return "يمكنك ثني خط";
                    case Languages.Italian:
                        return "Puoi flettere la linea";
                    case Languages.Danish:
                        return "Du kan bøje linjen";
                    case Languages.Hungarian:
                        return "Meghajlíthatod a vonalat";
                    case Languages.Dutch:
                        return "U kunt de lijn buigen";
                    case Languages.Swedish:
                        return "Du kan böja linjen";
                    case Languages.Czech:
                        return "Čáru můžete ohnout";
                    case Languages.Norwegian:
                        return "Du kan bøye linjen";
                    case Languages.Vietnamese:
                        return "Bạn có thể uốn cong đường này";
                    case Languages.Korean:
                        return "선을 구부릴 수 있습니다";
                    case Languages.French:
                        return "Vous pouvez tordre la ligne";
                    default:
                        return "You can flex the line";
                }
            }
        }

        /// <summary>
        /// Returns the hint telling the user to move the mouse over a red rectangle to change
        /// drawing options. Every entry, the default included, names the colour red. If the
        /// on-screen marker it refers to is ever drawn in another colour, each case here needs
        /// editing as well.
        /// </summary>
        public static string MoveMouseOverTheRedRectangleToChangeDrawingOptions
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Mueva el ratón sobre el cuadro rojo para modificar las opciones de diseño";
                    case Languages.Chinese:
                        return "移动鼠标光标到红色矩形以更改画图选项";
                    case Languages.ChineseTrad:
                        return "移動滑鼠游標到紅色矩形變更繪圖選項";
                    case Languages.German:
                        return "Bewegen Sie die Maus über das rote Rechteck, um die Formatierung zu ändern";
                    case Languages.Turkish:
                        return "Çizim seçeneklerini değiştirmek için fareyi kırmızı dikdörtgene götürün";
                    case Languages.Georgian:
                        return "ელემენტის პარამეტრების შესაცვლელად, მიიტანეთ კურსორი წითელ მართკუთხედზე";
                    case Languages.Ukrainian:
                        return "Перемістіть вказівник миші на червоний прямокутник, щоб змінити опції малювання";
                    case Languages.Russian:
                        return "Переместите мышь на красный прямоугольник, чтобы изменить настройки для рисования";
                    case Languages.Portuguese:
                        return "Mova o rato sobre o rectângulo vermelho para mudar as opções de desenho";
                    case Languages.Brazilian:
                        return "Mova o mouse sobre o retângulo vermelho para mudar as opções de desenho";
                    case Languages.Polish:
                        return "Najedź kursorem na czerwony prostokąt aby zmienić opcje rysunku";
                    case Languages.Japanese:
                        return "オプションを設定するには赤色の四角形の上にマウスを移動してください";
                    case Languages.Arabic:
                        return "حرك مؤشر الفارة فوق المستطيل الاحمر لتغير اعدادات الرسم";
                    case Languages.Italian:
                        return "Sposta il mouse sul rettangolo rosso per cambiare le opzioni del disegno";
                    case Languages.Danish:
                        // The Danish entry is shorter than the others and does not mention drawing
                        // options. The text is returned as written, with no padding or truncation
                        // applied.
                        return "Hold markøren over den røde firkant for at tilpasse";
                    case Languages.Hungarian:
                        return "Mozgasd az egeret a piros téglalap fölé a rajzolási beállítások megváltoztatásához";
                    case Languages.Dutch:
                        return "Beweeg de muisaanwijzer over de rode rechthoek om teken instellingen te wijzigen";
                    case Languages.Swedish:
                        return "Flytta musen över den röda rektangeln för att ändra teckningsalternativ";
                    case Languages.Czech:
                        return "Posuňte ukazatel myši na červený obdélník pro změnu nastavení kreslení";
                    case Languages.Norwegian:
                        return "Flytt musen over det røde rektangelet for å endre tegnealternativer";
                    case Languages.Vietnamese:
                        return "Di chuột lên hình chữ nhật màu đỏ để thay đổi tùy chọn vẽ";
                    case Languages.Korean:
                        return "그리기 옵션을 변경하려면 빨간색 사각형 위로 마우스를 이동하세요";
                    case Languages.French:
                        return "Déplacez la souris au-dessus du carré rouge pour modifier les options de dessin";
                    default:
                        return "Move mouse over the red rectangle to change drawing options";
                }
            }
        }

        /// <summary>
        /// Returns a question asking whether to update the file before closing. It carries no &amp;
        /// markers. Most entries end in a question mark, some with a space before it; the
        /// Traditional Chinese entry has no question mark at all.
        /// </summary>
        public static string DoYouWantToUpdateTheFileBeforeClosing
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "¿Desea guardar los cambios en el archivo antes de cerrar?";
                    case Languages.Chinese:
                        return "关闭前是否保存？";
                    case Languages.ChineseTrad:
                        return "在關閉前是否儲存檔案";
                    case Languages.German:
                        return "Wollen Sie die Datei vor dem Schließen aktualisieren?";
                    case Languages.Turkish:
                        return "Kapatmadan önce dosyayı güncellemek istiyor musunuz ?";
                    case Languages.Georgian:
                        return "გსურთ, დახურვამდე ფაილის განახლება?";
                    case Languages.Ukrainian:
                        return "Чи бажаєте Ви оновити файл перед його закриттям?";
                    case Languages.Russian:
                        return "Вы хотите обновить файл перед его закрытием?";
                    case Languages.Portuguese:
                        return "Deseja actualizar o ficheiro antes de fechar?";
                    case Languages.Brazilian:
                        return "Deseja atualizar o arquivo antes de fechar?";
                    case Languages.Polish:
                        return "Chciałbyś zapisać zmiany w pliku przed zamknięciem?";
                    case Languages.Japanese:
                        return "閉じる前にファイルを保存しますか？";
                    case Languages.Arabic:
                        return "هل ترغب بتحديث الملف قبل الاغلاق؟";
                    case Languages.Italian:
                        return "Vuoi aggiornare il file prima di chiuderlo?";
                    case Languages.Danish:
                        return "Vil du gemme dine ændringer ?";
                    case Languages.Hungarian:
                        return "Szeretnéd frissíteni a fájlt a bezárás előtt ?";
                    case Languages.Dutch:
                        return "Wilt u het bestand updaten voordat het gesloten wordt ?";
                    case Languages.Swedish:
                        return "Vill du uppdatera filen innan du stänger ?";
                    case Languages.Czech:
                        return "Chcete před zavřením soubor upravit?";
                    case Languages.Norwegian:
                        return "Vil du oppdatere filen før du lukker?";
                    case Languages.Vietnamese:
                        return "Bạn có muốn cập nhật tệp trước khi đóng không?";
                    case Languages.Korean:
                        return "닫기 전에 파일을 업데이트하시겠습니까?";
                    case Languages.French:
                        return "Voulez-vous mettre à jour le fichier avant de fermer ?";
                    default:
                        return "Do you want to update the file before closing?";
                }
            }
        }

        /// <summary>
        /// Returns a shorter question asking whether to save modifications. It is an independent
        /// property from the closing question above, so a wording change to one leaves the other as
        /// it is.
        /// </summary>
        public static string SaveModifications
        {
            get
            {
                // Like the other question texts, the switch yields a literal with no & markers,
                // and any lang value without a case gets "Save modifications?".
                switch (lang)
                {
                    case Languages.Spanish:
                        return "¿Desea guardar los cambios efectuados?";
                    case Languages.Chinese:
                        return "保存变更 ？";
                    case Languages.ChineseTrad:
                        return "儲存變更?";
                    case Languages.German:
                        return "Änderungen speichern?";
                    case Languages.Turkish:
                        return "Değişiklikler kaydedilsin mi?";
                    case Languages.Georgian:
                        return "გსურთ, ცვლილების შენახვა?";
                    case Languages.Ukrainian:
                        return "Зберегти зміни?";
                    case Languages.Russian:
                        return "Сохранить изменения?";
                    case Languages.Portuguese:
                        return "Gravar modificações?";
                    case Languages.Brazilian:
                        return "Salvar modificações?";
                    case Languages.Polish:
                        return "Zapisać zmiany?";
                    case Languages.Japanese:
                        return "変更を保存しますか？";
                    case Languages.Arabic:
                        return "حفظ التعديلات؟";
                    case Languages.Italian:
                        return "Salvare le modifiche?";
                    case Languages.Danish:
                        return "Gem ændringer ?";
                    case Languages.Hungarian:
                        return "Mented a változásokat ?";
                    case Languages.Dutch:
                        return "Wijzigingen opslaan ?";
                    case Languages.Swedish:
                        return "Spara förändringen ?";
                    case Languages.Czech:
                        return "Uložit změny?";
                    case Languages.Norwegian:
                        return "Lagre endringer?";
                    case Languages.Vietnamese:
                        return "Lưu các thay đổi?";
                    case Languages.Korean:
                        return "변경 내용을 저장하시겠습니까?";
                    case Languages.French:
                        return "Enregistrer les modifications ?";
                    default:
                        return "Save modifications?";
                }
            }
        }

        /// <summary>
        /// Returns a button-style label whose English default reads "Copy &amp; Exit". Under the
        /// Windows label convention, &amp;&amp; is drawn as one visible &amp; and a lone &amp;
        /// marks the next letter as access key, so the default shows as "Copy &amp; Exit" with x as
        /// the key. The wording differs by language. The Spanish, German, Georgian, Russian,
        /// Portuguese, French, Chinese and Japanese entries use a confirm-, apply- or save-style
        /// word, and the Czech entry means save and close.
        /// </summary>
        public static string CopyAndExit
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        return "&Guardar";
                    case Languages.Chinese:
                        return "确定(&V)";
                    case Languages.ChineseTrad:
                        return "確定(&V)";
                    case Languages.German:
                        return "Über&nehmen";
                    case Languages.Turkish:
                        // Shown as "Kopyala & Çık" with k as the access key. Removing one & of the
                        // doubled pair would turn the visible ampersand into a second key marker.
                        return "Kopyala && Çı&k";
                    case Languages.Georgian:
                        return "&დამოწმება";
                    case Languages.Ukrainian:
                        return "Копіювати та &вийти";
                    case Languages.Russian:
                        return "&Подтвердить";
                    case Languages.Portuguese:
                        return "&Validar";
                    case Languages.Brazilian:
                        return "&Copiar && Sair";
                    case Languages.Polish:
                        // The Polish entry has two single & markers, before p and before W, and no
                        // doubled &. No ampersand character is drawn, and the words are joined by
                        // "i" instead.
                        return "Ko&piuj i &Wyjdź";
                    case Languages.Japanese:
                        // The Japanese entry has no & marker, so the label offers no access key in
                        // that language.
                        return "確定";
                    case Languages.Arabic:
                        return "نسخ && خر&وج";
                    case Languages.Italian:
                        return "Co&pia && Esci";
                    case Languages.Danish:
                        return "Ko&piér && luk";
                    case Languages.Hungarian:
                        // The Hungarian, Ukrainian, Czech and Vietnamese entries join the words
                        // with a word for "and" rather than &&. They need only a single & for the
                        // access key.
                        return "Másolás és kilé&pés";
                    case Languages.Dutch:
                        return "Ko&piëren && sluit";
                    case Languages.Swedish:
                        return "Ko&piera && Stäng";
                    case Languages.Czech:
                        return "&Uložit a zavřít";
                    case Languages.Norwegian:
                        return "Kopier && L&ukk";
                    case Languages.Vietnamese:
                        return "Sao chép và thoát (&X)";
                    case Languages.Korean:
                        return "복사 후 닫기(&X)";
                    case Languages.French:
                        return "&Valider";
                    default:
                        // English fallback for any lang without its own case; the doubled && keeps
                        // a visible ampersand, and &x marks x as the access key.
                        return "Copy && E&xit";
                }
            }
        }
    }
}
