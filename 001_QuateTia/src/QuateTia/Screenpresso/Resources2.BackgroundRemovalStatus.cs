/*
 * Supplies localized interface texts: progress, cancellation and error messages for background
 * removal, and the label of one settings option about keyboard shortcuts. Each text is a static
 * read-only property whose getter switches on the shared lang value and returns the literal for
 * the matching Languages member. Nothing is cached, so every read reflects lang at that moment,
 * and a language change shows up on the next read without a reload. Any value that has no case of
 * its own falls through to the default branch, which holds the English text. The properties share
 * no state besides lang and can be read in any order.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Windows;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Progress text shown while background removal runs. In every language the trailing
        /// ellipsis is the single character …, not three full stops, so it counts as one character
        /// in the string's length.
        /// </summary>
        public static string BackgroundRemovalProcessing
        {
            // Evaluated on every access. With lang set to Languages.German this returns
            // "Hintergrund wird entfernt…"; if lang then changes to Languages.French, the next
            // read returns "Suppression du fond…".
            get
            {
                // Each case returns at once, so only one branch ever runs and no break statements
                // are needed. A Languages member with no case here gets the English default
                // without any error.
                switch (lang)
                {
                    case Languages.Spanish: return "Quitando el fondo…";
                    // Simplified and Traditional Chinese are separate cases even where the text is
                    // identical, so either one can be changed without affecting the other.
                    case Languages.Chinese: return "正在移除背景…";
                    case Languages.ChineseTrad: return "正在移除背景…";
                    case Languages.German: return "Hintergrund wird entfernt…";
                    case Languages.Turkish: return "Arka plan kaldırılıyor…";
                    case Languages.Georgian: return "მიმდინარეობს ფონის მოცილება…";
                    case Languages.Russian: return "Удаление фона…";
                    // Portuguese and Brazilian are distinct enum members with their own wording:
                    // Languages.Portuguese gives "A remover o fundo…" and Languages.Brazilian
                    // gives "Removendo o fundo…".
                    case Languages.Portuguese: return "A remover o fundo…";
                    case Languages.Brazilian: return "Removendo o fundo…";
                    case Languages.Japanese: return "背景を削除しています…";
                    case Languages.Arabic: return "جارٍ إزالة الخلفية…";
                    case Languages.Italian: return "Rimozione dello sfondo…";
                    case Languages.Ukrainian: return "Видалення тла…";
                    case Languages.Polish: return "Usuwanie tła…";
                    case Languages.Danish: return "Fjerner baggrund…";
                    case Languages.Hungarian: return "Háttér eltávolítása…";
                    case Languages.Dutch: return "Achtergrond verwijderen…";
                    case Languages.Swedish: return "Tar bort bakgrunden…";
                    case Languages.Czech: return "Odstraňování pozadí…";
                    case Languages.Norwegian: return "Fjerner bakgrunnen…";
                    case Languages.Vietnamese: return "Đang xóa nền…";
                    case Languages.Korean: return "배경 제거 중…";
                    case Languages.French: return "Suppression du fond…";
                    // Reached for every lang value not listed above, so this English text is the
                    // fallback for all other languages.
                    default: return "Removing background…";
                }
            }
        }

        /// <summary>
        /// Short status text for a removal that is being cancelled. It uses the same
        /// single-character ellipsis as BackgroundRemovalProcessing.
        /// </summary>
        public static string BackgroundRemovalCancelling
        {
            // Recomputed on each read, like every other property here, so it follows the current
            // value of lang.
            get
            {
                // The switch has the same shape as in the other properties: one return per listed
                // language, then an English default.
                switch (lang)
                {
                    case Languages.Spanish: return "Cancelando…";
                    case Languages.Chinese: return "正在取消…";
                    case Languages.ChineseTrad: return "正在取消…";
                    case Languages.German: return "Wird abgebrochen…";
                    case Languages.Turkish: return "İptal ediliyor…";
                    case Languages.Georgian: return "უქმდება…";
                    case Languages.Russian: return "Отмена…";
                    case Languages.Portuguese: return "A cancelar…";
                    case Languages.Brazilian: return "Cancelando…";
                    case Languages.Japanese: return "キャンセルしています…";
                    case Languages.Arabic: return "جارٍ الإلغاء…";
                    case Languages.Italian: return "Annullamento…";
                    case Languages.Ukrainian: return "Скасування…";
                    case Languages.Polish: return "Anulowanie…";
                    case Languages.Danish: return "Annullerer…";
                    case Languages.Hungarian: return "Megszakítás…";
                    case Languages.Dutch: return "Annuleren…";
                    case Languages.Swedish: return "Avbryter…";
                    case Languages.Czech: return "Rušení…";
                    case Languages.Norwegian: return "Avbryter…";
                    case Languages.Vietnamese: return "Đang hủy…";
                    case Languages.Korean: return "취소 중…";
                    case Languages.French: return "Annulation…";
                    // English fallback for any language without its own case.
                    default: return "Cancelling…";
                }
            }
        }

        /// <summary>
        /// Error text for a downloaded model that turns out to be incomplete or invalid. Every
        /// translation ends by asking the user to try again. None of them contains a format
        /// placeholder, so the text can be shown as it is.
        /// </summary>
        public static string BackgroundRemovalInvalidDownload
        {
            // Plain lookup with no formatting or side effects; repeated reads with the same lang
            // return the same literal.
            get
            {
                // Selects the translation for the current lang; the default branch supplies
                // English.
                switch (lang)
                {
                    case Languages.Spanish: return "El modelo descargado está incompleto o no es válido. Vuelva a intentarlo.";
                    case Languages.Chinese: return "下载的模型不完整或无效。请重试。";
                    case Languages.ChineseTrad: return "下載的模型不完整或無效。請重試。";
                    case Languages.German: return "Das heruntergeladene Modell ist unvollständig oder ungültig. Bitte versuchen Sie es erneut.";
                    case Languages.Turkish: return "İndirilen model eksik veya geçersiz. Lütfen yeniden deneyin.";
                    case Languages.Georgian: return "ჩამოტვირთული მოდელი არასრული ან არასწორია. სცადეთ ხელახლა.";
                    case Languages.Russian: return "Загруженная модель неполная или повреждена. Повторите попытку.";
                    case Languages.Portuguese: return "O modelo transferido está incompleto ou é inválido. Tente novamente.";
                    case Languages.Brazilian: return "O modelo baixado está incompleto ou é inválido. Tente novamente.";
                    case Languages.Japanese: return "ダウンロードしたモデルが不完全か無効です。もう一度お試しください。";
                    case Languages.Arabic: return "النموذج الذي تم تنزيله غير مكتمل أو غير صالح. يرجى إعادة المحاولة.";
                    case Languages.Italian: return "Il modello scaricato è incompleto o non valido. Riprova.";
                    case Languages.Ukrainian: return "Завантажена модель неповна або пошкоджена. Спробуйте ще раз.";
                    case Languages.Polish: return "Pobrany model jest niekompletny lub nieprawidłowy. Spróbuj ponownie.";
                    case Languages.Danish: return "Den downloadede model er ufuldstændig eller ugyldig. Prøv igen.";
                    case Languages.Hungarian: return "A letöltött modell hiányos vagy érvénytelen. Próbálja újra.";
                    case Languages.Dutch: return "Het gedownloade model is onvolledig of ongeldig. Probeer het opnieuw.";
                    case Languages.Swedish: return "Den nedladdade modellen är ofullständig eller ogiltig. Försök igen.";
                    case Languages.Czech: return "Stažený model je neúplný nebo neplatný. Zkuste to znovu.";
                    case Languages.Norwegian: return "Den nedlastede modellen er ufullstendig eller ugyldig. Prøv på nytt.";
                    case Languages.Vietnamese: return "Mô hình đã tải xuống không đầy đủ hoặc không hợp lệ. Vui lòng thử lại.";
                    case Languages.Korean: return "다운로드한 모델이 불완전하거나 잘못되었습니다. 다시 시도하세요.";
                    case Languages.French: return "Le modèle téléchargé est incomplet ou invalide. Réessayez.";
                    // English fallback; its wording matches the meaning of the translated entries
                    // above it.
                    default: return "The downloaded model is incomplete or invalid. Please retry.";
                }
            }
        }

        /// <summary>
        /// Error text saying the chosen model cannot be used on this PC and asking the user to pick
        /// another. Like BackgroundRemovalInvalidDownload, it has no placeholder and needs no
        /// formatting.
        /// </summary>
        public static string BackgroundRemovalUnavailable
        {
            // Read on demand; the result depends only on lang.
            get
            {
                // One case per supported language, with the English default for the rest.
                switch (lang)
                {
                    case Languages.Spanish: return "Este modelo no está disponible en este PC. Elija otro modelo.";
                    case Languages.Chinese: return "此模型在本电脑上不可用。请选择其他模型。";
                    case Languages.ChineseTrad: return "此模型在這台電腦上無法使用。請選擇其他模型。";
                    case Languages.German: return "Dieses Modell ist auf diesem PC nicht verfügbar. Wählen Sie ein anderes Modell.";
                    case Languages.Turkish: return "Bu model bu bilgisayarda kullanılamıyor. Başka bir model seçin.";
                    case Languages.Georgian: return "ეს მოდელი ამ კომპიუტერზე მიუწვდომელია. აირჩიეთ სხვა მოდელი.";
                    case Languages.Russian: return "Эта модель недоступна на этом ПК. Выберите другую модель.";
                    case Languages.Portuguese: return "Este modelo não está disponível neste PC. Escolha outro modelo.";
                    case Languages.Brazilian: return "Este modelo não está disponível neste PC. Escolha outro modelo.";
                    case Languages.Japanese: return "このモデルはこの PC では使用できません。別のモデルを選択してください。";
                    case Languages.Arabic: return "هذا النموذج غير متاح على هذا الكمبيوتر. اختر نموذجًا آخر.";
                    case Languages.Italian: return "Questo modello non è disponibile su questo PC. Scegli un altro modello.";
                    case Languages.Ukrainian: return "Ця модель недоступна на цьому ПК. Виберіть іншу модель.";
                    case Languages.Polish: return "Ten model jest niedostępny na tym komputerze. Wybierz inny model.";
                    case Languages.Danish: return "Denne model er ikke tilgængelig på denne pc. Vælg en anden model.";
                    case Languages.Hungarian: return "Ez a modell nem érhető el ezen a számítógépen. Válasszon másik modellt.";
                    case Languages.Dutch: return "Dit model is niet beschikbaar op deze pc. Kies een ander model.";
                    case Languages.Swedish: return "Den här modellen är inte tillgänglig på den här datorn. Välj en annan modell.";
                    case Languages.Czech: return "Tento model není v tomto počítači k dispozici. Vyberte jiný model.";
                    case Languages.Norwegian: return "Denne modellen er ikke tilgjengelig på denne PC-en. Velg en annen modell.";
                    case Languages.Vietnamese: return "Mô hình này không khả dụng trên PC này. Hãy chọn mô hình khác.";
                    case Languages.Korean: return "이 PC에서는 이 모델을 사용할 수 없습니다. 다른 모델을 선택하세요.";
                    case Languages.French: return "Ce modèle n’est pas disponible sur ce PC. Choisissez un autre modèle.";
                    // English fallback for unlisted languages.
                    default: return "This model is unavailable on this PC. Choose another model.";
                }
            }
        }

        /// <summary>
        /// Explains that the downloadable models need a 64-bit build, and that removal by color is
        /// still available. The product name appears untranslated inside every entry, so changing
        /// that name means editing each case.
        /// </summary>
        public static string BackgroundRemovalRequires64Bit
        {
            // Returns a literal selected by lang, with no formatting step.
            get
            {
                // Every listed language returns a two-sentence message: the 64-bit requirement
                // first, then the remaining alternative.
                switch (lang)
                {
                    case Languages.Spanish: return "Estos modelos requieren Screenpresso de 64 bits. La eliminación por color sigue disponible.";
                    case Languages.Chinese: return "这些模型需要 64 位 Screenpresso。仍可使用按颜色移除。";
                    case Languages.ChineseTrad: return "這些模型需要 64 位元 Screenpresso。仍可使用依顏色移除。";
                    case Languages.German: return "Diese Modelle erfordern die 64-Bit-Version von Screenpresso. Das Entfernen nach Farbe ist weiterhin verfügbar.";
                    case Languages.Turkish: return "Bu modeller 64 bit Screenpresso gerektirir. Renge göre kaldırma hâlâ kullanılabilir.";
                    case Languages.Georgian: return "ამ მოდელებს სჭირდება Screenpresso-ს 64-ბიტიანი ვერსია. ფერით მოცილება კვლავ ხელმისაწვდომია.";
                    case Languages.Russian: return "Для этих моделей нужна 64-разрядная версия Screenpresso. Удаление по цвету по-прежнему доступно.";
                    case Languages.Portuguese: return "Estes modelos requerem o Screenpresso de 64 bits. A remoção por cor continua disponível.";
                    case Languages.Brazilian: return "Estes modelos exigem o Screenpresso de 64 bits. A remoção por cor continua disponível.";
                    case Languages.Japanese: return "これらのモデルには 64 ビット版の Screenpresso が必要です。色で削除は引き続き使用できます。";
                    case Languages.Arabic: return "تتطلب هذه النماذج إصدار 64 بت من Screenpresso. لا تزال الإزالة حسب اللون متاحة.";
                    case Languages.Italian: return "Questi modelli richiedono Screenpresso a 64 bit. La rimozione per colore resta disponibile.";
                    case Languages.Ukrainian: return "Для цих моделей потрібна 64-розрядна версія Screenpresso. Видалення за кольором і далі доступне.";
                    case Languages.Polish: return "Te modele wymagają 64-bitowej wersji Screenpresso. Usuwanie według koloru jest nadal dostępne.";
                    case Languages.Danish: return "Disse modeller kræver 64-bit Screenpresso. Fjernelse efter farve er stadig tilgængelig.";
                    case Languages.Hungarian: return "Ezekhez a modellekhez a Screenpresso 64 bites verziója szükséges. Az eltávolítás szín alapján továbbra is elérhető.";
                    case Languages.Dutch: return "Voor deze modellen is de 64-bits versie van Screenpresso vereist. Verwijderen op kleur blijft beschikbaar.";
                    case Languages.Swedish: return "De här modellerna kräver 64-bitarsversionen av Screenpresso. Borttagning efter färg är fortfarande tillgänglig.";
                    case Languages.Czech: return "Tyto modely vyžadují 64bitovou verzi Screenpresso. Odstranění podle barvy je stále k dispozici.";
                    case Languages.Norwegian: return "Disse modellene krever 64-biters Screenpresso. Fjerning etter farge er fortsatt tilgjengelig.";
                    case Languages.Vietnamese: return "Các mô hình này cần Screenpresso 64 bit. Vẫn có thể xóa theo màu.";
                    case Languages.Korean: return "이 모델에는 64비트 Screenpresso가 필요합니다. 색상 기준 제거는 계속 사용할 수 있습니다.";
                    case Languages.French: return "Ces modèles nécessitent la version 64 bits de Screenpresso. La suppression par couleur reste disponible.";
                    // English fallback for any language without its own case.
                    default: return "These models require 64-bit Screenpresso. Color removal is still available.";
                }
            }
        }

        /// <summary>
        /// Composite format string: every entry ends with the placeholder {0}, which the caller
        /// fills in with string.Format. For example, string.Format(BackgroundRemovalFailed, "Out of
        /// memory.") with the English default gives "Background removal failed. Your image has not
        /// changed. Out of memory." If the text is shown without formatting, the literal {0}
        /// appears.
        /// </summary>
        public static string BackgroundRemovalFailed
        {
            // Returns the unformatted template; substituting the argument is left to whoever reads
            // the property.
            get
            {
                // Every translation must keep exactly one {0} and no other unescaped braces,
                // otherwise string.Format throws a FormatException when the text is displayed.
                switch (lang)
                {
                    case Languages.Spanish: return "No se pudo quitar el fondo. Su imagen no ha cambiado. {0}";
                    // In the Chinese, Japanese and Korean entries the placeholder follows the full
                    // stop directly with no space. This matches how sentences are joined in those
                    // scripts.
                    case Languages.Chinese: return "移除背景失败。您的图像未被更改。{0}";
                    case Languages.ChineseTrad: return "移除背景失敗。您的影像未變更。{0}";
                    case Languages.German: return "Der Hintergrund konnte nicht entfernt werden. Ihr Bild wurde nicht verändert. {0}";
                    case Languages.Turkish: return "Arka plan kaldırılamadı. Görüntünüz değiştirilmedi. {0}";
                    case Languages.Georgian: return "ფონის მოცილება ვერ მოხერხდა. თქვენი სურათი არ შეცვლილა. {0}";
                    case Languages.Russian: return "Не удалось удалить фон. Изображение не изменено. {0}";
                    case Languages.Portuguese: return "Não foi possível remover o fundo. A sua imagem não foi alterada. {0}";
                    case Languages.Brazilian: return "Não foi possível remover o fundo. Sua imagem não foi alterada. {0}";
                    case Languages.Japanese: return "背景を削除できませんでした。画像は変更されていません。{0}";
                    case Languages.Arabic: return "تعذرت إزالة الخلفية. لم تتغير صورتك. {0}";
                    case Languages.Italian: return "Impossibile rimuovere lo sfondo. L’immagine non è stata modificata. {0}";
                    case Languages.Ukrainian: return "Не вдалося видалити тло. Зображення не змінено. {0}";
                    case Languages.Polish: return "Nie udało się usunąć tła. Obraz nie został zmieniony. {0}";
                    case Languages.Danish: return "Baggrunden kunne ikke fjernes. Dit billede er ikke ændret. {0}";
                    case Languages.Hungarian: return "A háttér eltávolítása nem sikerült. A kép nem változott. {0}";
                    case Languages.Dutch: return "De achtergrond kan niet worden verwijderd. Uw afbeelding is niet gewijzigd. {0}";
                    case Languages.Swedish: return "Det gick inte att ta bort bakgrunden. Bilden har inte ändrats. {0}";
                    case Languages.Czech: return "Pozadí se nepodařilo odstranit. Obrázek nebyl změněn. {0}";
                    case Languages.Norwegian: return "Kunne ikke fjerne bakgrunnen. Bildet ditt er ikke endret. {0}";
                    case Languages.Vietnamese: return "Không thể xóa nền. Ảnh của bạn không bị thay đổi. {0}";
                    case Languages.Korean: return "배경을 제거하지 못했습니다. 이미지는 변경되지 않았습니다. {0}";
                    case Languages.French: return "Échec de la suppression du fond. L’image n’a pas été modifiée. {0}";
                    // English fallback; like every translated entry, it states that the image is
                    // unchanged before the appended detail.
                    default: return "Background removal failed. Your image has not changed. {0}";
                }
            }
        }

        /// <summary>
        /// Label for a settings option about catching keyboard shortcuts even from elevated
        /// windows. An ampersand marks the next letter as the access key wherever mnemonics are
        /// processed: "&amp;privileges" makes P the key in English. A literal ampersand would have
        /// to be written as &amp;&amp; in those places.
        /// </summary>
        public static string CatchShortcutsEvenFromWindowsHavingElevatedPriviledges
        {
            // Returns the label for the current lang on each read.
            get
            {
                // The translations differ in whether and where they carry an access-key ampersand,
                // so the key letter depends on the language chosen.
                switch (lang)
                {
                    case Languages.Spanish: return "Captura accesos directos incluso desde ventanas con &privilegios elevados";
                    case Languages.Chinese: return "即使在具有提升权限的窗口中也能捕获快捷方式";
                    // Traditional Chinese puts the access key in a trailing (&P), so P works as
                    // the key even though the label itself has no Latin letters.
                    case Languages.ChineseTrad: return "即使在具有較高權限的視窗中也擷取快速鍵(&P)";
                    case Languages.German: return "Tastenkombinationen auch von Fenstern mit erhöhten Berechtigungen abfangen";
                    case Languages.Turkish: return "Yüksek ayrıcalıklara sahip pencerelerden bile kısayolları yakalayın.";
                    case Languages.Georgian: return "მალსახმობების დაჭერა მომატებული პრივილეგიების მქონე ფანჯრებიდანაც კი";
                    case Languages.Russian: return "Даже из окон с повышенными привилегиями можно найти короткие пути.";
                    case Languages.Portuguese: return "Capture atalhos mesmo em janelas com privilégios elevados.";
                    case Languages.Brazilian: return "Capture atalhos mesmo em janelas com privilégios elevados.";
                    case Languages.Japanese: return "管理者権限を持つウィンドウからのショートカットも捕捉する";
                    case Languages.Arabic: return "التقاط الاختصارات حتى من النوافذ التي تتمتع بصلاحيات إدارية.";
                    case Languages.Italian: return "Cattura scorciatoie anche da finestre con privilegi elevati";
                    case Languages.Ukrainian: return "Перехоплення ярликів навіть у вікнах із підвищеними привілеями";
                    case Languages.Polish: return "Przechwytuj skróty nawet z okien z podwyższonymi uprawnieniami";
                    case Languages.Danish: return "Fang genveje selv fra vinduer med forhøjede &privilegier";
                    case Languages.Hungarian: return "Parancsikonok észlelése még az emelt szintű jogosultságokkal rendelkező ablakokból is";
                    case Languages.Dutch: return "Vang snelkoppelingen op, zelfs vanuit vensters met verhoogde bevoegdheden.";
                    case Languages.Swedish: return "Fånga kortkommandon även från fönster med förhöjd &behörighet";
                    case Languages.Czech: return "Zachycování zkratek i z oken se zvýšenými oprávněními";
                    case Languages.Norwegian: return "Fang opp snarveier selv fra vinduer med utvidede &privilegier";
                    // In Vietnamese the ampersand comes before "phím", so the access key is p, the
                    // first letter of that word.
                    case Languages.Vietnamese: return "Bắt &phím tắt cả từ cửa sổ có quyền nâng cao";
                    // Korean uses the same trailing (&P) form as Traditional Chinese, keeping P as
                    // the key.
                    case Languages.Korean: return "관리자 권한으로 실행된 창에서도 단축키 감지(&P)";
                    case Languages.French: return "Interceptez les raccourcis même depuis des fenêtres disposant de &privilèges élevés";
                    // English fallback, with the access key on the P of "privileges".
                    default: return "Catch shortcuts even from windows having elevated &privileges";
                }
            }
        }
    }
}
