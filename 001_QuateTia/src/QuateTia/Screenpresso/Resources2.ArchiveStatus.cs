/*
 * Returns localized text for the screenshot archiving feature. Each static property reads the
 * shared `lang` value when its getter runs and picks a translation in a `switch`, so a change to
 * `lang` shows up on the next read. Any language value without its own case, including values
 * added to `Languages` later, falls to the `default` branch and gets English. Two of the strings
 * are composite format templates and need arguments before display. The rest are plain sentences,
 * and three of them concern the default folder being unusable for archiving.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Gives the short label for archiving settings that are controlled by an administrator. It
        /// has no trailing period, unlike the sentence-style messages further down, so it fits a
        /// label or caption. It has no format placeholders and can be shown as returned.
        /// </summary>
        public static string ArchiveManagedByAdministrator
        {
            // The getter computes the result again on every access and caches nothing. A caller
            // that stores the string keeps the old language after `lang` changes.
            get
            {
                // `switch` on the enum compares only against the listed `Languages` members. A
                // value outside them, including a cast integer that names no member, does not
                // throw and gets the English text from `default`.
                switch (lang)
                {
                    // The case order has no effect on the result, since each enum member can match
                    // only one label. The same language order is repeated in every property, so a
                    // missing translation is easy to spot by comparison.
                    case Languages.Spanish:
                        return "Administrado por su administrador";
                    case Languages.Chinese:
                        return "由管理员管理";
                    case Languages.ChineseTrad:
                        return "由系統管理員管理";
                    case Languages.German:
                        return "Von Ihrem Administrator verwaltet";
                    case Languages.Turkish:
                        return "Yöneticiniz tarafından yönetiliyor";
                    case Languages.Georgian:
                        return "იმართება თქვენი ადმინისტრატორის მიერ";
                    case Languages.Russian:
                        return "Управляется администратором";
                    case Languages.Portuguese:
                        return "Gerido pelo seu administrador";
                    case Languages.Brazilian:
                        return "Gerenciado pelo seu administrador";
                    case Languages.Japanese:
                        return "管理者によって管理されています";
                    case Languages.Arabic:
                        return "تتم إدارته بواسطة المسؤول";
                    case Languages.Italian:
                        return "Gestito dall'amministratore";
                    case Languages.Ukrainian:
                        return "Керується адміністратором";
                    case Languages.Polish:
                        return "Zarządzane przez administratora";
                    case Languages.Danish:
                        return "Administreres af din administrator";
                    case Languages.Hungarian:
                        return "A rendszergazda kezeli";
                    case Languages.Dutch:
                        return "Beheerd door uw beheerder";
                    case Languages.Swedish:
                        return "Hanteras av din administratör";
                    case Languages.Czech:
                        return "Spravováno správcem";
                    case Languages.Norwegian:
                        return "Administreres av administratoren";
                    case Languages.Vietnamese:
                        return "Do quản trị viên quản lý";
                    case Languages.Korean:
                        return "관리자가 관리함";
                    case Languages.French:
                        return "Géré par votre administrateur";
                    // English doubles as the fallback for every language not listed here. Adding a
                    // language to `Languages` without a case here shows English rather than
                    // failing.
                    default:
                        return "Managed by your administrator";
                }
            }
        }

        /// <summary>
        /// Gives a composite format template with two slots. `{0}` takes the number of images and
        /// `{1}` fills the parentheses that follow it. Passing it to `string.Format` with fewer
        /// than two arguments throws `FormatException`. For example,
        /// `string.Format(ArchivePreview01, 3, "abc")` gives "3 images (abc) will be moved to the
        /// Archive folder now." followed by a newline and the second sentence. Extra arguments are
        /// ignored.
        /// </summary>
        public static string ArchivePreview01
        {
            get
            {
                // Reading `lang` here rather than once at startup lets the template follow the
                // current language. The same language has to be active when the caller formats it,
                // so the other strings on screen match.
                switch (lang)
                {
                    case Languages.Spanish:
                        // "Archive" stays in English inside every translation, so the folder name
                        // reads the same in all languages. The `\n` escape is a real line break,
                        // which splits the move notice from the reassurance that images can be
                        // moved back.
                        return "{0} imágenes ({1}) se moverán ahora a la carpeta Archive.\nPuede devolverlas en cualquier momento.";
                    case Languages.Chinese:
                        return "现在将把 {0} 张图像 ({1}) 移动到 Archive 文件夹。\n您可以随时将它们移回。";
                    case Languages.ChineseTrad:
                        return "現在將把 {0} 張圖片 ({1}) 移至 Archive 資料夾。\n您可以隨時將它們移回。";
                    case Languages.German:
                        return "{0} Bilder ({1}) werden jetzt in den Ordner Archive verschoben.\nSie können sie jederzeit zurückverschieben.";
                    case Languages.Turkish:
                        return "{0} görüntü ({1}) şimdi Archive klasörüne taşınacak.\nOnları istediğiniz zaman geri taşıyabilirsiniz.";
                    case Languages.Georgian:
                        return "{0} სურათი ({1}) ახლა გადავა Archive საქაღალდეში.\nნებისმიერ დროს შეგიძლიათ მათი უკან დაბრუნება.";
                    case Languages.Russian:
                        // The Russian, Ukrainian, Polish and Czech variants put `{0}` and `{1}`
                        // together inside the parentheses after the noun, instead of the count
                        // before it. The indices still bind to the same arguments, so callers pass
                        // the same values in the same order for every language.
                        return "Изображения ({0}, {1}) будут сейчас перемещены в папку Archive.\nИх можно вернуть в любой момент.";
                    case Languages.Portuguese:
                        return "{0} imagens ({1}) serão movidas agora para a pasta Archive.\nPode voltar a movê-las a qualquer momento.";
                    case Languages.Brazilian:
                        return "{0} imagens ({1}) serão movidas agora para a pasta Archive.\nVocê pode movê-las de volta a qualquer momento.";
                    case Languages.Japanese:
                        return "{0} 枚の画像 ({1}) を今すぐ Archive フォルダーに移動します。\nいつでも元に戻せます。";
                    case Languages.Arabic:
                        return "سيتم الآن نقل {0} صورة ({1}) إلى المجلد Archive.\nيمكنك إعادتها في أي وقت.";
                    case Languages.Italian:
                        return "{0} immagini ({1}) verranno spostate ora nella cartella Archive.\nPuoi riportarle indietro in qualsiasi momento.";
                    case Languages.Ukrainian:
                        return "Зображення ({0}, {1}) зараз буде переміщено до папки Archive.\nЇх можна повернути будь-коли.";
                    case Languages.Polish:
                        return "Obrazy ({0}, {1}) zostaną teraz przeniesione do folderu Archive.\nMożesz je przenieść z powrotem w dowolnym momencie.";
                    case Languages.Danish:
                        return "{0} billeder ({1}) flyttes nu til mappen Archive.\nDu kan flytte dem tilbage når som helst.";
                    case Languages.Hungarian:
                        return "{0} kép ({1}) most átkerül az Archive mappába.\nBármikor visszahelyezheti őket.";
                    case Languages.Dutch:
                        return "{0} afbeeldingen ({1}) worden nu naar de map Archive verplaatst.\nU kunt ze op elk moment terugzetten.";
                    case Languages.Swedish:
                        return "{0} bilder ({1}) flyttas nu till mappen Archive.\nDu kan flytta tillbaka dem när som helst.";
                    case Languages.Czech:
                        return "Obrázky ({0}, {1}) budou nyní přesunuty do složky Archive.\nKdykoli je můžete přesunout zpět.";
                    case Languages.Norwegian:
                        return "{0} bilder ({1}) flyttes nå til mappen Archive.\nDu kan flytte dem tilbake når som helst.";
                    case Languages.Vietnamese:
                        return "{0} ảnh ({1}) sẽ được chuyển vào thư mục Archive ngay bây giờ.\nBạn có thể chuyển chúng trở lại bất cứ lúc nào.";
                    case Languages.Korean:
                        return "이미지 {0}개({1})가 지금 Archive 폴더로 이동됩니다.\n언제든지 다시 옮길 수 있습니다.";
                    case Languages.French:
                        return "{0} images ({1}) vont être déplacées dans le dossier Archive maintenant.\nVous pouvez les remettre en place à tout moment.";
                    // The English fallback keeps `{0}` before "images" and `{1}` in parentheses.
                    // The count is inserted as given, so a value of 1 reads "1 images", because
                    // this template has no singular form.
                    default:
                        return "{0} images ({1}) will be moved to the Archive folder now.\nYou can move them back at any time.";
                }
            }
        }

        /// <summary>
        /// Gives the plain message shown when no image is old enough to archive. It contains no
        /// placeholders and can be displayed without formatting. Every version keeps two sentences,
        /// the second saying that archiving runs automatically once a day.
        /// </summary>
        public static string ArchiveNothingYet
        {
            get
            {
                switch (lang)
                {
                    case Languages.Spanish:
                        // A literal brace in any of these texts would break `string.Format` only
                        // if a caller formatted this string. Since this one has no placeholders,
                        // it is best shown directly without `Format`.
                        return "Todavía no hay imágenes lo bastante antiguas para archivar. El archivado se ejecuta automáticamente una vez al día.";
                    case Languages.Chinese:
                        return "目前还没有足够旧的图像可归档。归档每天自动运行一次。";
                    case Languages.ChineseTrad:
                        return "目前還沒有夠舊的圖片可封存。封存每天自動執行一次。";
                    case Languages.German:
                        return "Noch keine Bilder sind alt genug zum Archivieren. Die Archivierung läuft automatisch einmal täglich.";
                    case Languages.Turkish:
                        return "Henüz arşivlenecek kadar eski görüntü yok. Arşivleme günde bir kez otomatik olarak çalışır.";
                    case Languages.Georgian:
                        return "ჯერ არცერთი სურათი არ არის საკმარისად ძველი დასაარქივებლად. დაარქივება ავტომატურად ეშვება დღეში ერთხელ.";
                    case Languages.Russian:
                        return "Пока нет изображений, достаточно старых для архивации. Архивация выполняется автоматически раз в день.";
                    case Languages.Portuguese:
                        return "Ainda não há imagens suficientemente antigas para arquivar. O arquivamento é executado automaticamente uma vez por dia.";
                    case Languages.Brazilian:
                        return "Ainda não há imagens antigas o suficiente para arquivar. O arquivamento é executado automaticamente uma vez por dia.";
                    case Languages.Japanese:
                        return "アーカイブ対象の古い画像はまだありません。アーカイブは 1 日 1 回自動で実行されます。";
                    case Languages.Arabic:
                        return "لا توجد صور قديمة بما يكفي لأرشفتها بعد. يتم تشغيل الأرشفة تلقائيًا مرة واحدة يوميًا.";
                    case Languages.Italian:
                        return "Nessuna immagine è ancora abbastanza vecchia da archiviare. L'archiviazione viene eseguita automaticamente una volta al giorno.";
                    case Languages.Ukrainian:
                        return "Поки немає достатньо старих зображень для архівації. Архівація виконується автоматично раз на день.";
                    case Languages.Polish:
                        return "Żadne obrazy nie są jeszcze wystarczająco stare, aby je zarchiwizować. Archiwizacja uruchamia się automatycznie raz dziennie.";
                    case Languages.Danish:
                        return "Ingen billeder er gamle nok til at blive arkiveret endnu. Arkivering kører automatisk én gang om dagen.";
                    case Languages.Hungarian:
                        return "Még nincs elég régi kép az archiváláshoz. Az archiválás naponta egyszer automatikusan lefut.";
                    case Languages.Dutch:
                        return "Nog geen afbeeldingen zijn oud genoeg om te archiveren. Archiveren wordt automatisch eenmaal per dag uitgevoerd.";
                    case Languages.Swedish:
                        return "Inga bilder är gamla nog att arkiveras ännu. Arkiveringen körs automatiskt en gång om dagen.";
                    case Languages.Czech:
                        return "Zatím nejsou žádné obrázky dost staré k archivaci. Archivace se spouští automaticky jednou denně.";
                    case Languages.Norwegian:
                        return "Ingen bilder er gamle nok til å arkiveres ennå. Arkivering kjøres automatisk én gang om dagen.";
                    case Languages.Vietnamese:
                        return "Chưa có ảnh nào đủ cũ để lưu trữ. Việc lưu trữ tự động chạy mỗi ngày một lần.";
                    case Languages.Korean:
                        return "아직 보관할 만큼 오래된 이미지가 없습니다. 보관은 하루에 한 번 자동으로 실행됩니다.";
                    case Languages.French:
                        return "Aucune image n'est encore assez ancienne pour être archivée. L'archivage s'exécute automatiquement une fois par jour.";
                    // The English fallback has no line break, unlike the two format templates. It
                    // displays as a single paragraph wherever it is placed.
                    default:
                        return "No images are old enough to archive yet. Archiving runs automatically once a day.";
                }
            }
        }

        /// <summary>
        /// Gives the confirmation template with one slot. `{0}` takes the number of images about to
        /// be moved. Unlike `ArchivePreview01` it has no `{1}`, so
        /// `string.Format(ArchiveSafetyStop0, 500)` gives "500 images are about to be moved to the
        /// Archive folder." then a line break and "Do you want to continue?". Calling `Format` with
        /// no argument throws `FormatException`.
        /// </summary>
        public static string ArchiveSafetyStop0
        {
            get
            {
                // The question is worded for a yes/no answer in every language. A dialog showing
                // it should offer choices that match that question.
                switch (lang)
                {
                    case Languages.Spanish:
                        // The `\n` splits the notice from the question across two lines. The
                        // question mark punctuation differs by language, such as the full-width
                        // mark in Chinese and the space before "?" in French, and is part of the
                        // stored text.
                        return "{0} imágenes están a punto de moverse a la carpeta Archive.\n¿Desea continuar?";
                    case Languages.Chinese:
                        return "即将把 {0} 张图像移动到 Archive 文件夹。\n是否继续？";
                    case Languages.ChineseTrad:
                        return "即將把 {0} 張圖片移至 Archive 資料夾。\n是否繼續？";
                    case Languages.German:
                        return "{0} Bilder werden gleich in den Ordner Archive verschoben.\nMöchten Sie fortfahren?";
                    case Languages.Turkish:
                        return "{0} görüntü Archive klasörüne taşınmak üzere.\nDevam etmek istiyor musunuz?";
                    case Languages.Georgian:
                        return "{0} სურათი გადავა Archive საქაღალდეში.\nგსურთ გაგრძელება?";
                    case Languages.Russian:
                        // The Russian, Ukrainian, Polish and Czech texts put `{0}` after a colon
                        // at the end of the first line. The single argument is the same as for the
                        // other languages.
                        return "Изображений для перемещения в папку Archive: {0}.\nПродолжить?";
                    case Languages.Portuguese:
                        return "{0} imagens estão prestes a ser movidas para a pasta Archive.\nPretende continuar?";
                    case Languages.Brazilian:
                        return "{0} imagens estão prestes a ser movidas para a pasta Archive.\nDeseja continuar?";
                    case Languages.Japanese:
                        return "{0} 枚の画像を Archive フォルダーに移動しようとしています。\n続行しますか?";
                    case Languages.Arabic:
                        return "سيتم نقل {0} صورة إلى المجلد Archive.\nهل تريد المتابعة؟";
                    case Languages.Italian:
                        return "{0} immagini stanno per essere spostate nella cartella Archive.\nVuoi continuare?";
                    case Languages.Ukrainian:
                        return "Зображень для переміщення до папки Archive: {0}.\nПродовжити?";
                    case Languages.Polish:
                        return "Obrazy do przeniesienia do folderu Archive: {0}.\nCzy chcesz kontynuować?";
                    case Languages.Danish:
                        return "{0} billeder er ved at blive flyttet til mappen Archive.\nVil du fortsætte?";
                    case Languages.Hungarian:
                        return "{0} kép készül átkerülni az Archive mappába.\nFolytatja?";
                    case Languages.Dutch:
                        return "{0} afbeeldingen worden zo naar de map Archive verplaatst.\nWilt u doorgaan?";
                    case Languages.Swedish:
                        return "{0} bilder håller på att flyttas till mappen Archive.\nVill du fortsätta?";
                    case Languages.Czech:
                        return "Obrázky k přesunutí do složky Archive: {0}.\nChcete pokračovat?";
                    case Languages.Norwegian:
                        return "{0} bilder er i ferd med å bli flyttet til mappen Archive.\nVil du fortsette?";
                    case Languages.Vietnamese:
                        return "{0} ảnh sắp được chuyển vào thư mục Archive.\nBạn có muốn tiếp tục không?";
                    case Languages.Korean:
                        return "이미지 {0}개를 Archive 폴더로 이동하려고 합니다.\n계속하시겠습니까?";
                    case Languages.French:
                        return "{0} images sont sur le point d'être déplacées dans le dossier Archive.\nVoulez-vous continuer ?";
                    // The English fallback puts the count first. As with the preview template,
                    // there is no singular wording, so a count of 1 reads "1 images".
                    default:
                        return "{0} images are about to be moved to the Archive folder.\nDo you want to continue?";
                }
            }
        }

        /// <summary>
        /// Gives a status line saying that archiving of old images has stopped. It has no
        /// placeholders and no trailing period, matching the label style of
        /// `ArchiveManagedByAdministrator` rather than the full-sentence messages.
        /// </summary>
        public static string ArchiveStopped
        {
            get
            {
                // The same `lang` lookup applies here. The text does not say why archiving
                // stopped, so a caller that wants to show a cause has to place a separate string
                // next to it.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "El archivado de imágenes antiguas se ha detenido";
                    case Languages.Chinese:
                        return "旧图像归档已停止";
                    case Languages.ChineseTrad:
                        return "舊圖片封存已停止";
                    case Languages.German:
                        return "Die Archivierung alter Bilder wurde angehalten";
                    case Languages.Turkish:
                        return "Eski görüntülerin arşivlenmesi durdu";
                    case Languages.Georgian:
                        return "ძველი სურათების დაარქივება შეჩერდა";
                    case Languages.Russian:
                        return "Архивация старых изображений остановлена";
                    case Languages.Portuguese:
                        return "O arquivamento de imagens antigas parou";
                    // The Portuguese and Brazilian cases return the same text here. They are still
                    // kept as separate cases, so either one can be changed on its own without
                    // affecting the other.
                    case Languages.Brazilian:
                        return "O arquivamento de imagens antigas parou";
                    case Languages.Japanese:
                        return "古い画像のアーカイブが停止しました";
                    case Languages.Arabic:
                        return "توقفت أرشفة الصور القديمة";
                    case Languages.Italian:
                        return "L'archiviazione delle immagini vecchie si è interrotta";
                    case Languages.Ukrainian:
                        return "Архівацію старих зображень зупинено";
                    case Languages.Polish:
                        return "Archiwizacja starych obrazów została zatrzymana";
                    case Languages.Danish:
                        return "Arkivering af gamle billeder er stoppet";
                    case Languages.Hungarian:
                        return "A régi képek archiválása leállt";
                    case Languages.Dutch:
                        return "Het archiveren van oude afbeeldingen is gestopt";
                    case Languages.Swedish:
                        return "Arkiveringen av gamla bilder har stoppats";
                    case Languages.Czech:
                        return "Archivace starých obrázků se zastavila";
                    case Languages.Norwegian:
                        return "Arkivering av gamle bilder har stoppet";
                    case Languages.Vietnamese:
                        return "Việc lưu trữ ảnh cũ đã dừng";
                    case Languages.Korean:
                        return "오래된 이미지 보관이 중지되었습니다";
                    case Languages.French:
                        return "L'archivage des anciennes images s'est arrêté";
                    // The English fallback is a past-tense status. No argument is formatted into
                    // it.
                    default:
                        return "Archiving of old images has stopped";
                }
            }
        }

        /// <summary>
        /// Gives a full sentence ending in a period, saying archiving is unavailable for the
        /// default folder. It names no cause. `ArchiveReasonMissing` and `ArchiveReasonDriveRoot`
        /// are separate sentences in the same style.
        /// </summary>
        public static string ArchiveNotAvailable
        {
            get
            {
                switch (lang)
                {
                    // Every translation here refers to the default folder rather than a given
                    // path. The message carries no placeholder for a folder name.
                    case Languages.Spanish:
                        return "El archivado no está disponible para la carpeta predeterminada.";
                    case Languages.Chinese:
                        return "默认文件夹无法使用归档。";
                    case Languages.ChineseTrad:
                        return "預設資料夾無法使用封存。";
                    case Languages.German:
                        return "Die Archivierung ist für den Standardordner nicht verfügbar.";
                    case Languages.Turkish:
                        return "Varsayılan klasör için arşivleme kullanılamıyor.";
                    case Languages.Georgian:
                        return "ნაგულისხმევი საქაღალდისთვის დაარქივება მიუწვდომელია.";
                    case Languages.Russian:
                        return "Архивация недоступна для папки по умолчанию.";
                    case Languages.Portuguese:
                        return "O arquivamento não está disponível para a pasta predefinida.";
                    case Languages.Brazilian:
                        return "O arquivamento não está disponível para a pasta padrão.";
                    case Languages.Japanese:
                        return "既定のフォルダーではアーカイブを使用できません。";
                    case Languages.Arabic:
                        return "الأرشفة غير متاحة للمجلد الافتراضي.";
                    case Languages.Italian:
                        return "L'archiviazione non è disponibile per la cartella predefinita.";
                    case Languages.Ukrainian:
                        return "Архівація недоступна для типової папки.";
                    case Languages.Polish:
                        return "Archiwizacja nie jest dostępna dla folderu domyślnego.";
                    case Languages.Danish:
                        return "Arkivering er ikke tilgængelig for standardmappen.";
                    case Languages.Hungarian:
                        return "Az archiválás nem érhető el az alapértelmezett mappához.";
                    case Languages.Dutch:
                        return "Archiveren is niet beschikbaar voor de standaardmap.";
                    case Languages.Swedish:
                        return "Arkivering är inte tillgänglig för standardmappen.";
                    case Languages.Czech:
                        return "Archivace není pro výchozí složku k dispozici.";
                    case Languages.Norwegian:
                        return "Arkivering er ikke tilgjengelig for standardmappen.";
                    case Languages.Vietnamese:
                        return "Không thể lưu trữ cho thư mục mặc định.";
                    case Languages.Korean:
                        return "기본 폴더에는 보관을 사용할 수 없습니다.";
                    case Languages.French:
                        return "L'archivage n'est pas disponible pour le dossier par défaut.";
                    // The English fallback ends with a period, like the reason strings below. Any
                    // of them can be joined with a space after this one without adding
                    // punctuation.
                    default:
                        return "Archiving is not available for the default folder.";
                }
            }
        }

        /// <summary>
        /// Gives the reason sentence for a default folder that cannot be found. It has no
        /// placeholders, and the folder path is not part of the text.
        /// </summary>
        public static string ArchiveReasonMissing
        {
            get
            {
                switch (lang)
                {
                    // The Spanish wording says the folder is not found rather than that it is
                    // missing. Each translation keeps to a single sentence.
                    case Languages.Spanish:
                        return "No se encuentra la carpeta predeterminada.";
                    case Languages.Chinese:
                        return "找不到默认文件夹。";
                    case Languages.ChineseTrad:
                        return "找不到預設資料夾。";
                    case Languages.German:
                        return "Der Standardordner wurde nicht gefunden.";
                    case Languages.Turkish:
                        return "Varsayılan klasör bulunamıyor.";
                    case Languages.Georgian:
                        return "ნაგულისხმევი საქაღალდე ვერ მოიძებნა.";
                    case Languages.Russian:
                        return "Папка по умолчанию не найдена.";
                    case Languages.Portuguese:
                        return "Não foi possível encontrar a pasta predefinida.";
                    case Languages.Brazilian:
                        return "Não foi possível encontrar a pasta padrão.";
                    case Languages.Japanese:
                        return "既定のフォルダーが見つかりません。";
                    case Languages.Arabic:
                        return "تعذر العثور على المجلد الافتراضي.";
                    case Languages.Italian:
                        return "Impossibile trovare la cartella predefinita.";
                    case Languages.Ukrainian:
                        return "Типову папку не знайдено.";
                    case Languages.Polish:
                        return "Nie można znaleźć folderu domyślnego.";
                    case Languages.Danish:
                        return "Standardmappen kan ikke findes.";
                    case Languages.Hungarian:
                        return "Az alapértelmezett mappa nem található.";
                    case Languages.Dutch:
                        return "De standaardmap kan niet worden gevonden.";
                    case Languages.Swedish:
                        return "Standardmappen kan inte hittas.";
                    case Languages.Czech:
                        return "Výchozí složku nelze najít.";
                    case Languages.Norwegian:
                        return "Finner ikke standardmappen.";
                    case Languages.Vietnamese:
                        return "Không tìm thấy thư mục mặc định.";
                    case Languages.Korean:
                        return "기본 폴더를 찾을 수 없습니다.";
                    case Languages.French:
                        return "Le dossier par défaut est introuvable.";
                    // The English fallback is a complete sentence, so it stands on its own when
                    // shown without `ArchiveNotAvailable`.
                    default:
                        return "The default folder cannot be found.";
                }
            }
        }

        /// <summary>
        /// Gives the reason sentence used when a folder is the root of a drive. The text speaks of
        /// any drive root, not one drive letter, and has no placeholder for a path.
        /// </summary>
        public static string ArchiveReasonDriveRoot
        {
            get
            {
                // Like the other getters, this one reads `lang` on each access. No result is
                // cached inside this class.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "No se puede archivar la raíz de una unidad.";
                    case Languages.Chinese:
                        return "无法归档驱动器的根目录。";
                    case Languages.ChineseTrad:
                        return "無法封存磁碟機的根目錄。";
                    case Languages.German:
                        return "Das Stammverzeichnis eines Laufwerks kann nicht archiviert werden.";
                    case Languages.Turkish:
                        return "Bir sürücünün kökü arşivlenemez.";
                    case Languages.Georgian:
                        return "დისკის ძირეული საქაღალდის დაარქივება შეუძლებელია.";
                    case Languages.Russian:
                        return "Корневую папку диска нельзя архивировать.";
                    case Languages.Portuguese:
                        return "Não é possível arquivar a raiz de uma unidade.";
                    // The Portuguese and Brazilian cases return the same sentence, as in
                    // `ArchiveStopped`. Either can be edited on its own.
                    case Languages.Brazilian:
                        return "Não é possível arquivar a raiz de uma unidade.";
                    case Languages.Japanese:
                        return "ドライブのルートはアーカイブできません。";
                    case Languages.Arabic:
                        return "لا يمكن أرشفة جذر محرك الأقراص.";
                    case Languages.Italian:
                        return "Impossibile archiviare la radice di un'unità.";
                    case Languages.Ukrainian:
                        return "Кореневу папку диска не можна архівувати.";
                    case Languages.Polish:
                        return "Nie można archiwizować katalogu głównego dysku.";
                    case Languages.Danish:
                        return "Roden af et drev kan ikke arkiveres.";
                    case Languages.Hungarian:
                        return "Meghajtó gyökere nem archiválható.";
                    case Languages.Dutch:
                        return "De hoofdmap van een station kan niet worden gearchiveerd.";
                    case Languages.Swedish:
                        return "Roten på en enhet kan inte arkiveras.";
                    case Languages.Czech:
                        return "Kořen jednotky nelze archivovat.";
                    case Languages.Norwegian:
                        return "Roten av en stasjon kan ikke arkiveres.";
                    case Languages.Vietnamese:
                        return "Không thể lưu trữ thư mục gốc của ổ đĩa.";
                    case Languages.Korean:
                        return "드라이브의 루트는 보관할 수 없습니다.";
                    case Languages.French:
                        return "La racine d'un lecteur ne peut pas être archivée.";
                    // This is the last fallback in this part of the class. Like every other
                    // property here, it returns English when `lang` matches none of the listed
                    // cases.
                    default:
                        return "The root of a drive cannot be archived.";
                }
            }
        }
    }
}
