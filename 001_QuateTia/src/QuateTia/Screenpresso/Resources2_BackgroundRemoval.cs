/*
 * Supplies localized user-interface text for the background-removal feature: a local-processing
 * privacy notice, model-availability notes, an action label and progress or status lines. Each
 * static property reads the shared `lang` value when it is accessed and maps it through a `switch`
 * to a string literal, with English as the `default`. No state is cached, so a change to `lang`
 * shows up on the next read. Two of the properties return composite format strings, so the caller
 * must pass them to `string.Format` with a value before display.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Privacy notice saying the image is processed on this machine and not uploaded. No
        /// placeholders, so it can be shown as is. The languages listed are the same in every
        /// property here, and English has no case of its own: it and any `Languages` value not
        /// listed fall to `default`.
        /// </summary>
        public static string BackgroundRemovalPrivacy
        {
            get
            {
                // `lang` is read afresh on each access. A caller that stores the returned string
                // keeps the old language after a switch and must read the property again to pick
                // up the new one.
                switch (lang)
                {
                    case Languages.Russian:     return "Обработка выполняется на этом ПК. Изображение никуда не отправляется.";
                    case Languages.Portuguese:  return "O processamento é feito neste PC. A sua imagem não é enviada.";
                    case Languages.Brazilian:   return "O processamento é feito neste PC. Sua imagem não é enviada.";
                    case Languages.Japanese:    return "処理はこの PC 上で行われます。画像はアップロードされません。";
                    case Languages.Arabic:      return "تتم المعالجة على هذا الكمبيوتر. لا يتم رفع صورتك.";
                    case Languages.Italian:     return "L’elaborazione avviene su questo PC. L’immagine non viene caricata.";
                    case Languages.Spanish:     return "El procesamiento se realiza en este PC. Su imagen no se sube.";
                    case Languages.Chinese:     return "处理在本电脑上完成。您的图像不会被上传。";
                    case Languages.ChineseTrad: return "處理在這台電腦上完成。您的影像不會上傳。";
                    case Languages.German:      return "Die Verarbeitung erfolgt auf diesem PC. Ihr Bild wird nicht hochgeladen.";
                    case Languages.Turkish:     return "İşlem bu bilgisayarda yapılır. Görüntünüz karşıya yüklenmez.";
                    case Languages.Georgian:    return "დამუშავება ამ კომპიუტერზე ხდება. თქვენი სურათი არ იტვირთება.";
                    case Languages.Ukrainian:   return "Обробка виконується на цьому ПК. Зображення нікуди не надсилається.";
                    case Languages.Polish:      return "Przetwarzanie odbywa się na tym komputerze. Obraz nie jest przesyłany.";
                    case Languages.Danish:      return "Behandlingen sker på denne pc. Dit billede uploades ikke.";
                    case Languages.Hungarian:   return "A feldolgozás ezen a számítógépen történik. A kép nem kerül feltöltésre.";
                    case Languages.Dutch:       return "De verwerking vindt plaats op deze pc. Uw afbeelding wordt niet geüpload.";
                    case Languages.Swedish:     return "Bearbetningen sker på den här datorn. Bilden laddas inte upp.";
                    case Languages.Czech:       return "Zpracování probíhá v tomto počítači. Obrázek se nikam neodesílá.";
                    case Languages.Norwegian:   return "Behandlingen skjer på denne PC-en. Bildet ditt lastes ikke opp.";
                    case Languages.Vietnamese:  return "Quá trình xử lý diễn ra trên PC này. Ảnh của bạn không được tải lên.";
                    // The Korean wording says "only on this PC". Translations here vary slightly
                    // in emphasis, so a change to the English meaning should be checked against
                    // every case, not just the `default`.
                    case Languages.Korean:      return "처리는 이 PC에서만 이루어집니다. 이미지는 업로드되지 않습니다.";
                    // French is worded differently: it says processing is "local" and the image is
                    // not sent "over the Internet". The other translations name the PC directly.
                    case Languages.French:      return "Le traitement est local. Votre image n’est pas envoyée sur Internet.";
                    // Any `Languages` value with no case, including English, lands here. Adding an
                    // enum member without a case is never an error; that language just shows this
                    // English text.
                    default: return "Processing stays on this PC. Your image is not uploaded.";
                }
            }
        }

        /// <summary>
        /// Hint shown before the model's first download, including its size. The `{0:0.#}`
        /// placeholder means the caller must format it with a number, and every translation keeps
        /// the same index and format so one call works for all languages.
        /// </summary>
        public static string BackgroundRemovalDownloadHint
        {
            get
            {
                // The `0.#` custom numeric format prints at most one decimal digit and drops a
                // trailing zero. For example, 12.34 gives "12.3", 40.0 gives "40" and 0.04 gives
                // "0". The decimal separator comes from the culture used in the formatting call,
                // not from this switch.
                switch (lang)
                {
                    // Units are translated along with the text (МБ here, Mo in French, მბ in
                    // Georgian). The number and its format live in the shared `{0:0.#}`
                    // placeholder, so a translator changes only the words around it.
                    case Languages.Russian:     return "Первая загрузка с GitHub: {0:0.#} МБ. Модель сохраняется для работы без подключения к сети.";
                    case Languages.Portuguese:  return "Primeira transferência a partir do GitHub: {0:0.#} MB. O modelo é guardado para utilização offline.";
                    case Languages.Brazilian:   return "Primeiro download do GitHub: {0:0.#} MB. O modelo é salvo para uso offline.";
                    case Languages.Japanese:    return "GitHub からの初回ダウンロード: {0:0.#} MB。モデルはオフラインで使用できるよう保存されます。";
                    case Languages.Arabic:      return "التنزيل الأول من GitHub: {0:0.#} ميغابايت. يُحفظ النموذج للاستخدام دون اتصال.";
                    case Languages.Italian:     return "Primo download da GitHub: {0:0.#} MB. Il modello viene salvato per l’uso offline.";
                    case Languages.Spanish:     return "Primera descarga desde GitHub: {0:0.#} MB. El modelo se guarda para usarlo sin conexión.";
                    case Languages.Chinese:     return "首次从 GitHub 下载：{0:0.#} MB。模型会保存下来供离线使用。";
                    case Languages.ChineseTrad: return "首次從 GitHub 下載：{0:0.#} MB。模型會儲存以供離線使用。";
                    case Languages.German:      return "Erster Download von GitHub: {0:0.#} MB. Das Modell wird für die Offline-Nutzung gespeichert.";
                    case Languages.Turkish:     return "GitHub'dan ilk indirme: {0:0.#} MB. Model çevrimdışı kullanım için kaydedilir.";
                    case Languages.Georgian:    return "პირველი ჩამოტვირთვა GitHub-დან: {0:0.#} მბ. მოდელი შეინახება ხაზგარეშე გამოსაყენებლად.";
                    case Languages.Ukrainian:   return "Перше завантаження з GitHub: {0:0.#} МБ. Модель зберігається для роботи без мережі.";
                    case Languages.Polish:      return "Pierwsze pobranie z GitHub: {0:0.#} MB. Model zostanie zapisany do użytku offline.";
                    case Languages.Danish:      return "Første download fra GitHub: {0:0.#} MB. Modellen gemmes til offlinebrug.";
                    case Languages.Hungarian:   return "Első letöltés a GitHubról: {0:0.#} MB. A modell offline használatra mentésre kerül.";
                    case Languages.Dutch:       return "Eerste download van GitHub: {0:0.#} MB. Het model wordt opgeslagen voor offlinegebruik.";
                    case Languages.Swedish:     return "Första nedladdningen från GitHub: {0:0.#} MB. Modellen sparas för användning offline.";
                    case Languages.Czech:       return "První stažení z GitHubu: {0:0.#} MB. Model se uloží pro použití offline.";
                    case Languages.Norwegian:   return "Første nedlasting fra GitHub: {0:0.#} MB. Modellen lagres for frakoblet bruk.";
                    case Languages.Vietnamese:  return "Tải xuống lần đầu từ GitHub: {0:0.#} MB. Mô hình được lưu để dùng ngoại tuyến.";
                    // The Korean text puts no space between the number and "MB". This only affects
                    // layout; the placeholder is the same as in the other languages.
                    case Languages.Korean:      return "GitHub에서 처음 다운로드: {0:0.#}MB. 모델은 오프라인에서 사용할 수 있도록 저장됩니다.";
                    case Languages.French:      return "Premier téléchargement depuis GitHub : {0:0.#} Mo. Le modèle sera conservé pour une utilisation hors connexion.";
                    // Fallback hint. If a translation loses the `{0:0.#}` token, formatting still
                    // works but the size is dropped. A token with index 1 or higher, or a lone
                    // brace, would make `string.Format` throw `FormatException` when called with
                    // one argument.
                    default: return "First download from GitHub: {0:0.#} MB. The model is saved for offline use.";
                }
            }
        }

        /// <summary>
        /// Status text for a model that ships with the application, so no download is needed. Plain
        /// text with no placeholders; the product name appears as written inside each translation.
        /// </summary>
        public static string BackgroundRemovalBundled
        {
            get
            {
                // As in the other properties, the switch has no side effects and every branch
                // returns a non-null literal, so callers need no null check.
                switch (lang)
                {
                    case Languages.Russian:     return "Входит в состав Screenpresso. Загрузка не требуется.";
                    case Languages.Portuguese:  return "Incluído no Screenpresso. Não é necessária nenhuma transferência.";
                    case Languages.Brazilian:   return "Incluído no Screenpresso. Nenhum download necessário.";
                    case Languages.Japanese:    return "Screenpresso に含まれています。ダウンロードは不要です。";
                    case Languages.Arabic:      return "مضمّن في Screenpresso. لا حاجة إلى التنزيل.";
                    case Languages.Italian:     return "Incluso in Screenpresso. Nessun download necessario.";
                    case Languages.Spanish:     return "Incluido en Screenpresso. No es necesario descargarlo.";
                    case Languages.Chinese:     return "Screenpresso 已内置。无需下载。";
                    case Languages.ChineseTrad: return "Screenpresso 已內建。無需下載。";
                    case Languages.German:      return "In Screenpresso enthalten. Kein Download erforderlich.";
                    case Languages.Turkish:     return "Screenpresso ile birlikte gelir. İndirme gerekmez.";
                    case Languages.Georgian:    return "შედის Screenpresso-ში. ჩამოტვირთვა საჭირო არ არის.";
                    case Languages.Ukrainian:   return "Входить до складу Screenpresso. Завантаження не потрібне.";
                    case Languages.Polish:      return "Dołączony do Screenpresso. Pobieranie nie jest potrzebne.";
                    case Languages.Danish:      return "Følger med Screenpresso. Ingen download nødvendig.";
                    case Languages.Hungarian:   return "A Screenpresso része. Nincs szükség letöltésre.";
                    case Languages.Dutch:       return "Meegeleverd met Screenpresso. Downloaden is niet nodig.";
                    case Languages.Swedish:     return "Ingår i Screenpresso. Ingen nedladdning behövs.";
                    case Languages.Czech:       return "Součást aplikace Screenpresso. Není nutné nic stahovat.";
                    case Languages.Norwegian:   return "Følger med Screenpresso. Ingen nedlasting nødvendig.";
                    case Languages.Vietnamese:  return "Đi kèm Screenpresso. Không cần tải xuống.";
                    case Languages.Korean:      return "Screenpresso에 포함되어 있습니다. 다운로드할 필요가 없습니다.";
                    case Languages.French:      return "Inclus dans Screenpresso. Aucun téléchargement nécessaire.";
                    default: return "Included with Screenpresso. No download needed.";
                }
            }
        }

        /// <summary>
        /// Status text for a model that has already been downloaded and saved locally. It is the
        /// counterpart of the download hint: the hint describes the first download, and this
        /// confirms the model is now available offline.
        /// </summary>
        public static string BackgroundRemovalCached
        {
            get
            {
                // The Portuguese and Brazilian cases are separate values, and their wording
                // differs ("transferido" versus "baixado"), so both must be kept when text is
                // edited.
                switch (lang)
                {
                    case Languages.Russian:     return "Модель загружена. Готова к работе без подключения к сети.";
                    case Languages.Portuguese:  return "Modelo transferido. Pronto para utilização offline.";
                    case Languages.Brazilian:   return "Modelo baixado. Pronto para uso offline.";
                    case Languages.Japanese:    return "モデルをダウンロードしました。オフラインで使用できます。";
                    case Languages.Arabic:      return "تم تنزيل النموذج. جاهز للاستخدام دون اتصال.";
                    case Languages.Italian:     return "Modello scaricato. Pronto per l’uso offline.";
                    case Languages.Spanish:     return "Modelo descargado. Listo para usarse sin conexión.";
                    case Languages.Chinese:     return "模型已下载。可离线使用。";
                    case Languages.ChineseTrad: return "模型已下載。可離線使用。";
                    case Languages.German:      return "Modell heruntergeladen. Bereit für die Offline-Nutzung.";
                    case Languages.Turkish:     return "Model indirildi. Çevrimdışı kullanıma hazır.";
                    case Languages.Georgian:    return "მოდელი ჩამოტვირთულია. მზადაა ხაზგარეშე გამოსაყენებლად.";
                    case Languages.Ukrainian:   return "Модель завантажено. Готова до роботи без мережі.";
                    case Languages.Polish:      return "Model pobrany. Gotowy do użytku offline.";
                    case Languages.Danish:      return "Model downloadet. Klar til offlinebrug.";
                    case Languages.Hungarian:   return "A modell letöltve. Offline használatra kész.";
                    case Languages.Dutch:       return "Model gedownload. Klaar voor offlinegebruik.";
                    case Languages.Swedish:     return "Modellen har laddats ned. Klar för användning offline.";
                    case Languages.Czech:       return "Model je stažen. Připraven k použití offline.";
                    case Languages.Norwegian:   return "Modellen er lastet ned. Klar for frakoblet bruk.";
                    case Languages.Vietnamese:  return "Đã tải mô hình xuống. Sẵn sàng dùng ngoại tuyến.";
                    case Languages.Korean:      return "모델을 다운로드했습니다. 오프라인에서 사용할 수 있습니다.";
                    case Languages.French:      return "Modèle téléchargé. Prêt pour une utilisation hors connexion.";
                    default: return "Model downloaded. Ready for offline use.";
                }
            }
        }

        /// <summary>
        /// Short action label that combines the download and the removal in one step. Because it is
        /// probably used on a control, translations are kept brief.
        /// </summary>
        public static string BackgroundRemovalDownloadAndRemove
        {
            get
            {
                // Each case is a plain literal with no placeholder, so the label can be used
                // directly without `string.Format`.
                switch (lang)
                {
                    case Languages.Russian:     return "Загрузить и удалить";
                    case Languages.Portuguese:  return "Transferir e remover";
                    case Languages.Brazilian:   return "Baixar e remover";
                    case Languages.Japanese:    return "ダウンロードして削除";
                    case Languages.Arabic:      return "تنزيل وإزالة";
                    case Languages.Italian:     return "Scarica e rimuovi";
                    case Languages.Spanish:     return "Descargar y quitar";
                    case Languages.Chinese:     return "下载并移除";
                    case Languages.ChineseTrad: return "下載並移除";
                    case Languages.German:      return "Herunterladen und entfernen";
                    case Languages.Turkish:     return "İndir ve kaldır";
                    case Languages.Georgian:    return "ჩამოტვირთვა და მოცილება";
                    case Languages.Ukrainian:   return "Завантажити й видалити";
                    case Languages.Polish:      return "Pobierz i usuń";
                    case Languages.Danish:      return "Download og fjern";
                    case Languages.Hungarian:   return "Letöltés és eltávolítás";
                    case Languages.Dutch:       return "Downloaden en verwijderen";
                    case Languages.Swedish:     return "Ladda ned och ta bort";
                    case Languages.Czech:       return "Stáhnout a odstranit";
                    case Languages.Norwegian:   return "Last ned og fjern";
                    case Languages.Vietnamese:  return "Tải xuống và xóa";
                    case Languages.Korean:      return "다운로드 후 제거";
                    case Languages.French:      return "Télécharger et supprimer";
                    default: return "Download and remove";
                }
            }
        }

        /// <summary>
        /// Status text shown while the model is being checked. It ends in a single ellipsis
        /// character (…), not three periods, in every language, which keeps the text width
        /// consistent.
        /// </summary>
        public static string BackgroundRemovalPreparing
        {
            get
            {
                // The mapping matches the other properties: same cases, same English `default`. A
                // language added to one property should be added to all of them, or that text
                // alone will fall back to English.
                switch (lang)
                {
                    case Languages.Russian:     return "Проверка модели…";
                    case Languages.Portuguese:  return "A verificar o modelo…";
                    case Languages.Brazilian:   return "Verificando o modelo…";
                    case Languages.Japanese:    return "モデルを確認しています…";
                    case Languages.Arabic:      return "جارٍ التحقق من النموذج…";
                    case Languages.Italian:     return "Verifica del modello…";
                    case Languages.Spanish:     return "Comprobando el modelo…";
                    case Languages.Chinese:     return "正在检查模型…";
                    case Languages.ChineseTrad: return "正在檢查模型…";
                    case Languages.German:      return "Modell wird geprüft…";
                    case Languages.Turkish:     return "Model denetleniyor…";
                    case Languages.Georgian:    return "მოწმდება მოდელი…";
                    case Languages.Ukrainian:   return "Перевірка моделі…";
                    case Languages.Polish:      return "Sprawdzanie modelu…";
                    case Languages.Danish:      return "Kontrollerer model…";
                    case Languages.Hungarian:   return "Modell ellenőrzése…";
                    case Languages.Dutch:       return "Model controleren…";
                    case Languages.Swedish:     return "Kontrollerar modellen…";
                    case Languages.Czech:       return "Kontrola modelu…";
                    case Languages.Norwegian:   return "Kontrollerer modellen…";
                    case Languages.Vietnamese:  return "Đang kiểm tra mô hình…";
                    case Languages.Korean:      return "모델 확인 중…";
                    case Languages.French:      return "Vérification du modèle…";
                    default: return "Checking model…";
                }
            }
        }

        /// <summary>
        /// Progress line with a `{0}` placeholder for the percentage. There is no format specifier,
        /// so the value is printed with its default formatting. For example, 42 gives "42%", while
        /// a fractional value such as 42.5 would print all its digits unless the caller rounds
        /// first.
        /// </summary>
        public static string BackgroundRemovalDownloading
        {
            get
            {
                // The position of the percent sign follows each language's typography, and the
                // switch keeps it in the literal rather than adding it in code. Some translations
                // put a space before it ("{0} %").
                switch (lang)
                {
                    case Languages.Russian:     return "Загрузка модели: {0}%";
                    case Languages.Portuguese:  return "A transferir o modelo: {0}%";
                    case Languages.Brazilian:   return "Baixando o modelo: {0}%";
                    case Languages.Japanese:    return "モデルをダウンロードしています: {0}%";
                    case Languages.Arabic:      return "جارٍ تنزيل النموذج: {0}%";
                    case Languages.Italian:     return "Download del modello: {0}%";
                    // Spanish, German, Danish, Swedish, Czech, Norwegian and French use a space
                    // before the percent sign. Given 42, this case yields "Descargando el modelo:
                    // 42 %".
                    case Languages.Spanish:     return "Descargando el modelo: {0} %";
                    case Languages.Chinese:     return "正在下载模型：{0}%";
                    case Languages.ChineseTrad: return "正在下載模型：{0}%";
                    case Languages.German:      return "Modell wird heruntergeladen: {0} %";
                    // Turkish puts the percent sign before the number. Given 42, this yields
                    // "Model indiriliyor: %42". The placeholder is still `{0}`, so the same
                    // formatting call works.
                    case Languages.Turkish:     return "Model indiriliyor: %{0}";
                    case Languages.Georgian:    return "მოდელი იტვირთება: {0}%";
                    case Languages.Ukrainian:   return "Завантаження моделі: {0}%";
                    case Languages.Polish:      return "Pobieranie modelu: {0}%";
                    case Languages.Danish:      return "Downloader model: {0} %";
                    case Languages.Hungarian:   return "Modell letöltése: {0}%";
                    case Languages.Dutch:       return "Model downloaden: {0}%";
                    case Languages.Swedish:     return "Laddar ned modellen: {0} %";
                    case Languages.Czech:       return "Stahování modelu: {0} %";
                    case Languages.Norwegian:   return "Laster ned modellen: {0} %";
                    case Languages.Vietnamese:  return "Đang tải mô hình xuống: {0}%";
                    case Languages.Korean:      return "모델 다운로드 중: {0}%";
                    case Languages.French:      return "Téléchargement du modèle : {0} %";
                    // Fallback progress text. Given 7, it yields "Downloading model: 7%". A
                    // literal brace added to any translation here must be doubled, or
                    // `string.Format` throws.
                    default: return "Downloading model: {0}%";
                }
            }
        }

        /// <summary>
        /// Status text shown while the background is being removed from the image. Plain text with
        /// the trailing ellipsis, no placeholder.
        /// </summary>
        public static string BackgroundRemovalProcessing
        {
            get
            {
                // Chinese and ChineseTrad return the same characters here, because this phrase is
                // written the same way in both scripts. Both cases are still listed.
                switch (lang)
                {
                    case Languages.Russian:     return "Удаление фона…";
                    case Languages.Portuguese:  return "A remover o fundo…";
                    case Languages.Brazilian:   return "Removendo o fundo…";
                    case Languages.Japanese:    return "背景を削除しています…";
                    case Languages.Arabic:      return "جارٍ إزالة الخلفية…";
                    case Languages.Italian:     return "Rimozione dello sfondo…";
                    case Languages.Spanish:     return "Quitando el fondo…";
                    case Languages.Chinese:     return "正在移除背景…";
                    case Languages.ChineseTrad: return "正在移除背景…";
                    case Languages.German:      return "Hintergrund wird entfernt…";
                    case Languages.Turkish:     return "Arka plan kaldırılıyor…";
                    case Languages.Georgian:    return "მიმდინარეობს ფონის მოცილება…";
                    // The Ukrainian text uses "тла" (background), which is not the word used in
                    // the Russian case above. The two languages are separate enum values and are
                    // translated on their own.
                    case Languages.Ukrainian:   return "Видалення тла…";
                    case Languages.Polish:      return "Usuwanie tła…";
                    case Languages.Danish:      return "Fjerner baggrund…";
                    case Languages.Hungarian:   return "Háttér eltávolítása…";
                    case Languages.Dutch:       return "Achtergrond verwijderen…";
                    case Languages.Swedish:     return "Tar bort bakgrunden…";
                    case Languages.Czech:       return "Odstraňování pozadí…";
                    case Languages.Norwegian:   return "Fjerner bakgrunnen…";
                    case Languages.Vietnamese:  return "Đang xóa nền…";
                    case Languages.Korean:      return "배경 제거 중…";
                    case Languages.French:      return "Suppression du fond…";
                    default: return "Removing background…";
                }
            }
        }

        /// <summary>
        /// Status text shown while a running operation is being cancelled. Like the other status
        /// lines, it ends in an ellipsis to show the action is still in progress.
        /// </summary>
        public static string BackgroundRemovalCancelling
        {
            get
            {
                // Reading this property has no effect on any running work. It only chooses text,
                // so showing it does not cancel anything; the caller still has to start the
                // cancellation itself.
                switch (lang)
                {
                    case Languages.Russian:     return "Отмена…";
                    case Languages.Portuguese:  return "A cancelar…";
                    case Languages.Brazilian:   return "Cancelando…";
                    case Languages.Japanese:    return "キャンセルしています…";
                    case Languages.Arabic:      return "جارٍ الإلغاء…";
                    case Languages.Italian:     return "Annullamento…";
                    // Spanish and Brazilian share the same spelling here ("Cancelando…") but
                    // remain separate cases, so either can change without affecting the other.
                    case Languages.Spanish:     return "Cancelando…";
                    case Languages.Chinese:     return "正在取消…";
                    case Languages.ChineseTrad: return "正在取消…";
                    case Languages.German:      return "Wird abgebrochen…";
                    case Languages.Turkish:     return "İptal ediliyor…";
                    case Languages.Georgian:    return "უქმდება…";
                    case Languages.Ukrainian:   return "Скасування…";
                    case Languages.Polish:      return "Anulowanie…";
                    case Languages.Danish:      return "Annullerer…";
                    case Languages.Hungarian:   return "Megszakítás…";
                    case Languages.Dutch:       return "Annuleren…";
                    case Languages.Swedish:     return "Avbryter…";
                    case Languages.Czech:       return "Rušení…";
                    case Languages.Norwegian:   return "Avbryter…";
                    case Languages.Vietnamese:  return "Đang hủy…";
                    case Languages.Korean:      return "취소 중…";
                    case Languages.French:      return "Annulation…";
                    // Fallback uses the British spelling "Cancelling" with a double l. It is the
                    // text every unlisted language sees, so a spelling change here reaches all of
                    // them at once.
                    default: return "Cancelling…";
                }
            }
        }
    }
}
