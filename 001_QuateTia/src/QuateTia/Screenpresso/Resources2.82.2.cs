/*
 * Supplies localized user-interface text: each static string property switches on the shared lang
 * value and returns the translation for that language, or English when lang matches none of the
 * listed cases. No state is kept except lang, which every getter reads anew on each access.
 * Changing lang therefore affects the very next read, with no cache to clear or refresh step to
 * call, but a string already fetched and shown stays in its old language. The messages cover
 * model-based background removal errors, the option for catching shortcuts from elevated windows
 * with its explanation, and a label for stamps.
 */
using System;
using System.Linq;

namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
        /// <summary>
        /// Error text for a downloaded model that turns out incomplete or invalid. It asks the user
        /// to retry and carries no placeholder, so it can be shown as is.
        /// </summary>
        public static string BackgroundRemovalInvalidDownload
        {
            // Computes the text on every call rather than storing it, so two reads with a language
            // change in between return different strings.
            get
            {
                // Each Languages constant may appear only once as a case label, because duplicate
                // labels in one switch do not compile, so every language maps to exactly one
                // string. The order of the cases has no effect on which one is chosen.
                switch (lang)
                {
                    case Languages.Vietnamese: return "Mô hình đã tải xuống không đầy đủ hoặc không hợp lệ. Vui lòng thử lại.";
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
                    case Languages.Korean: return "다운로드한 모델이 불완전하거나 잘못되었습니다. 다시 시도하세요.";
                    case Languages.French: return "Le modèle téléchargé est incomplet ou invalide. Réessayez.";
                    case Languages.Italian: return "Il modello scaricato è incompleto o non valido. Riprova.";
                    case Languages.Ukrainian: return "Завантажена модель неповна або пошкоджена. Спробуйте ще раз.";
                    case Languages.Polish: return "Pobrany model jest niekompletny lub nieprawidłowy. Spróbuj ponownie.";
                    case Languages.Danish: return "Den downloadede model er ufuldstændig eller ugyldig. Prøv igen.";
                    case Languages.Hungarian: return "A letöltött modell hiányos vagy érvénytelen. Próbálja újra.";
                    case Languages.Dutch: return "Het gedownloade model is onvolledig of ongeldig. Probeer het opnieuw.";
                    case Languages.Swedish: return "Den nedladdade modellen är ofullständig eller ogiltig. Försök igen.";
                    case Languages.Czech: return "Stažený model je neúplný nebo neplatný. Zkuste to znovu.";
                    case Languages.Norwegian: return "Den nedlastede modellen er ufullstendig eller ugyldig. Prøv på nytt.";
                    // Catches every lang value that has no case above, including any language
                    // added to Languages later, so a new language shows English here until a case
                    // is written for it.
                    default: return "The downloaded model is incomplete or invalid. Please retry.";
                }
            }
        }

        /// <summary>
        /// Message telling the user the selected model cannot run on this machine and that another
        /// model should be picked. Like the other properties, it returns plain text with no format
        /// placeholders.
        /// </summary>
        public static string BackgroundRemovalUnavailable
        {
            get
            {
                // The cases follow the same language order as the property above. Portuguese and
                // Brazilian stay separate labels even where their texts are identical, so either
                // one can change without affecting the other.
                switch (lang)
                {
                    case Languages.Vietnamese: return "Mô hình này không khả dụng trên PC này. Hãy chọn mô hình khác.";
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
                    case Languages.Korean: return "이 PC에서는 이 모델을 사용할 수 없습니다. 다른 모델을 선택하세요.";
                    case Languages.French: return "Ce modèle n’est pas disponible sur ce PC. Choisissez un autre modèle.";
                    case Languages.Italian: return "Questo modello non è disponibile su questo PC. Scegli un altro modello.";
                    case Languages.Ukrainian: return "Ця модель недоступна на цьому ПК. Виберіть іншу модель.";
                    case Languages.Polish: return "Ten model jest niedostępny na tym komputerze. Wybierz inny model.";
                    case Languages.Danish: return "Denne model er ikke tilgængelig på denne pc. Vælg en anden model.";
                    case Languages.Hungarian: return "Ez a modell nem érhető el ezen a számítógépen. Válasszon másik modellt.";
                    case Languages.Dutch: return "Dit model is niet beschikbaar op deze pc. Kies een ander model.";
                    case Languages.Swedish: return "Den här modellen är inte tillgänglig på den här datorn. Välj en annan modell.";
                    case Languages.Czech: return "Tento model není v tomto počítači k dispozici. Vyberte jiný model.";
                    case Languages.Norwegian: return "Denne modellen er ikke tilgjengelig på denne PC-en. Velg en annen modell.";
                    // English fallback, returned for any language without its own case.
                    default: return "This model is unavailable on this PC. Choose another model.";
                }
            }
        }

        /// <summary>
        /// Message stating that the models need the 64-bit build while removal by color keeps
        /// working. Each translation keeps both sentences, so the second half is always part of the
        /// result.
        /// </summary>
        public static string BackgroundRemovalRequires64Bit
        {
            get
            {
                // Every named language returns a two-sentence message, and the default does the
                // same, so callers get the same content whatever lang holds.
                switch (lang)
                {
                    case Languages.Vietnamese: return "Các mô hình này cần Screenpresso 64 bit. Vẫn có thể xóa theo màu.";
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
                    case Languages.Korean: return "이 모델에는 64비트 Screenpresso가 필요합니다. 색상 기준 제거는 계속 사용할 수 있습니다.";
                    case Languages.French: return "Ces modèles nécessitent la version 64 bits de Screenpresso. La suppression par couleur reste disponible.";
                    case Languages.Italian: return "Questi modelli richiedono Screenpresso a 64 bit. La rimozione per colore resta disponibile.";
                    case Languages.Ukrainian: return "Для цих моделей потрібна 64-розрядна версія Screenpresso. Видалення за кольором і далі доступне.";
                    case Languages.Polish: return "Te modele wymagają 64-bitowej wersji Screenpresso. Usuwanie według koloru jest nadal dostępne.";
                    case Languages.Danish: return "Disse modeller kræver 64-bit Screenpresso. Fjernelse efter farve er stadig tilgængelig.";
                    case Languages.Hungarian: return "Ezekhez a modellekhez a Screenpresso 64 bites verziója szükséges. Az eltávolítás szín alapján továbbra is elérhető.";
                    case Languages.Dutch: return "Voor deze modellen is de 64-bits versie van Screenpresso vereist. Verwijderen op kleur blijft beschikbaar.";
                    case Languages.Swedish: return "De här modellerna kräver 64-bitarsversionen av Screenpresso. Borttagning efter färg är fortfarande tillgänglig.";
                    case Languages.Czech: return "Tyto modely vyžadují 64bitovou verzi Screenpresso. Odstranění podle barvy je stále k dispozici.";
                    case Languages.Norwegian: return "Disse modellene krever 64-biters Screenpresso. Fjerning etter farge er fortsatt tilgjengelig.";
                    default: return "These models require 64-bit Screenpresso. Color removal is still available.";
                }
            }
        }

        /// <summary>
        /// Unlike the other properties, every translation here ends with the composite-format
        /// placeholder {0}, so the result is meant to go through string.Format with one argument.
        /// For example, formatting the English text with "Out of memory." gives "Background removal
        /// failed. Your image has not changed. Out of memory.". Shown without formatting, the
        /// braces appear literally, and string.Format with no arguments throws FormatException.
        /// </summary>
        public static string BackgroundRemovalFailed
        {
            get
            {
                // Whatever language is picked, the placeholder stays at the end of the string,
                // after the sentence saying the image is unchanged. Any extra detail passed in is
                // therefore appended in the same place in every language.
                switch (lang)
                {
                    // Translations put a space before {0} in most languages, but not in Chinese,
                    // traditional Chinese or Japanese. In those three the formatted detail follows
                    // the full stop with no space, matching how those scripts are written.
                    case Languages.Vietnamese: return "Không thể xóa nền. Ảnh của bạn không bị thay đổi. {0}";
                    case Languages.Spanish: return "No se pudo quitar el fondo. Su imagen no ha cambiado. {0}";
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
                    case Languages.Korean: return "배경을 제거하지 못했습니다. 이미지는 변경되지 않았습니다. {0}";
                    case Languages.French: return "Échec de la suppression du fond. L’image n’a pas été modifiée. {0}";
                    case Languages.Italian: return "Impossibile rimuovere lo sfondo. L’immagine non è stata modificata. {0}";
                    case Languages.Ukrainian: return "Не вдалося видалити тло. Зображення не змінено. {0}";
                    case Languages.Polish: return "Nie udało się usunąć tła. Obraz nie został zmieniony. {0}";
                    case Languages.Danish: return "Baggrunden kunne ikke fjernes. Dit billede er ikke ændret. {0}";
                    case Languages.Hungarian: return "A háttér eltávolítása nem sikerült. A kép nem változott. {0}";
                    case Languages.Dutch: return "De achtergrond kan niet worden verwijderd. Uw afbeelding is niet gewijzigd. {0}";
                    case Languages.Swedish: return "Det gick inte att ta bort bakgrunden. Bilden har inte ändrats. {0}";
                    case Languages.Czech: return "Pozadí se nepodařilo odstranit. Obrázek nebyl změněn. {0}";
                    case Languages.Norwegian: return "Kunne ikke fjerne bakgrunnen. Bildet ditt er ikke endret. {0}";
                    // English fallback with the same placeholder at the end, so formatting behaves
                    // the same for languages that have no case.
                    default: return "Background removal failed. Your image has not changed. {0}";
                }
            }
        }

        /// <summary>
        /// Label for the setting that catches shortcuts even in windows running with elevated
        /// privileges. Some translations contain an ampersand before a letter, and some UI toolkits
        /// use that ampersand to mark an access key. The traditional Chinese and Korean texts
        /// instead append "(&amp;P)", keeping the same letter as the English "&amp;privileges".
        /// </summary>
        public static string CatchShortcutsEvenFromWindowsHavingElevatedPriviledges
        {
            get
            {
                // Unlike the other switches, the cases here are listed in a different order.
                // Because each label is a distinct constant, this changes nothing about which
                // string is returned.
                switch(lang)
                {
                    case Languages.Vietnamese: return "Bắt &phím tắt cả từ cửa sổ có quyền nâng cao";
                    case Languages.Spanish: return "Captura accesos directos incluso desde ventanas con &privilegios elevados";
                    case Languages.Chinese: return "即使在具有提升权限的窗口中也能捕获快捷方式";
                    // The access-key marker "(&P)" comes at the end of the label rather than
                    // inside a word. This lets the P key select the option even though the text is
                    // not written in Latin letters.
                    case Languages.ChineseTrad: return "即使在具有較高權限的視窗中也擷取快速鍵(&P)";
                    case Languages.German: return "Tastenkombinationen auch von Fenstern mit erhöhten Berechtigungen abfangen";
                    case Languages.Turkish: return "Yüksek ayrıcalıklara sahip pencerelerden bile kısayolları yakalayın.";
                    case Languages.Georgian: return "მალსახმობების დაჭერა მომატებული პრივილეგიების მქონე ფანჯრებიდანაც კი";
                    case Languages.Russian: return "Даже из окон с повышенными привилегиями можно найти короткие пути.";
                    case Languages.Portuguese: return "Capture atalhos mesmo em janelas com privilégios elevados.";
                    case Languages.Brazilian: return "Capture atalhos mesmo em janelas com privilégios elevados.";
                    case Languages.Japanese: return "管理者権限を持つウィンドウからのショートカットも捕捉する";
                    case Languages.Arabic: return "التقاط الاختصارات حتى من النوافذ التي تتمتع بصلاحيات إدارية.";
                    case Languages.Hungarian: return "Parancsikonok észlelése még az emelt szintű jogosultságokkal rendelkező ablakokból is";
                    case Languages.Danish: return "Fang genveje selv fra vinduer med forhøjede &privilegier";
                    case Languages.Dutch: return "Vang snelkoppelingen op, zelfs vanuit vensters met verhoogde bevoegdheden.";
                    case Languages.Swedish: return "Fånga kortkommandon även från fönster med förhöjd &behörighet";
                    case Languages.Italian: return "Cattura scorciatoie anche da finestre con privilegi elevati";
                    case Languages.Korean: return "관리자 권한으로 실행된 창에서도 단축키 감지(&P)";
                    case Languages.Czech: return "Zachycování zkratek i z oken se zvýšenými oprávněními";
                    case Languages.French: return "Interceptez les raccourcis même depuis des fenêtres disposant de &privilèges élevés";
                    case Languages.Norwegian: return "Fang opp snarveier selv fra vinduer med utvidede &privilegier";
                    case Languages.Ukrainian: return "Перехоплення ярликів навіть у вікнах із підвищеними привілеями";
                    case Languages.Polish: return "Przechwytuj skróty nawet z okien z podwyższonymi uprawnieniami";
                    // English fallback, which contains the ampersand before "privileges" that
                    // marks P in the label.
                    default: return "Catch shortcuts even from windows having elevated &privileges";
                }
            }
        }
        /// <summary>
        /// Explanatory text for the elevated-shortcut setting. It names the helper executable that
        /// runs when the setting is on and states the rough CPU cost of Windows monitoring it. Most
        /// translations split it into two paragraphs with "\r\n\r\n", a Windows line break twice,
        /// which leaves a blank line between the sentences when the text is displayed.
        /// </summary>
        public static string WhenThisSettingIsEnableASecondSoftwareNamedScreenpressorpcExe
        {
            get
            {
                switch (lang)
                {
                    // The executable name is kept untranslated in every language, so it matches
                    // the file name the user might see in Windows.
                    case Languages.Vietnamese: return "Khi bật tùy chọn này, một chương trình thứ hai có tên ScreenpressoRpc.exe sẽ chạy.\r\n\r\nVì chương trình bắt các lần nhấn phím từ mọi nơi, Windows sẽ dùng khoảng 4% CPU để liên tục giám sát vì lý do bảo mật.";
                    case Languages.Spanish: return "Cuando esta configuración está habilitada, se ejecuta un segundo programa llamado ScreenpressoRpc.exe.\r\n\r\nEste programa detecta las pulsaciones de teclas desde cualquier lugar, y Windows utiliza aproximadamente un 4 % de la CPU para monitorizarlo constantemente por motivos de seguridad.";
                    // The Chinese, Japanese and Arabic versions have no "\r\n\r\n", so they show
                    // as a single paragraph, while the traditional Chinese and Korean versions
                    // keep the break.
                    case Languages.Chinese: return "启用此设置后，名为 ScreenpressoRpc.exe 的第二个软件将运行。它会捕获来自任何位置的按键事件，Windows 将占用约 4% 的 CPU 来持续监控它以确保安全。";
                    case Languages.ChineseTrad: return "啟用此設定時，會執行名為 ScreenpressoRpc.exe 的第二個程式。\r\n\r\n由於它會擷取來自任何位置的按鍵事件，Windows 會使用約 4% 的 CPU 持續監控它以確保安全。";
                    case Languages.German: return "Wenn diese Einstellung aktiviert ist, wird eine zweite Software namens ScreenpressoRpc.exe ausgeführt.\r\n\r\nDiese erfasst Tastendrücke von überall aus; Windows verwendet dafür etwa 4 % der CPU-Leistung.";
                    case Languages.Turkish: return "Bu ayar etkinleştirildiğinde, ScreenpressoRpc.exe adlı ikinci bir yazılım çalışır.\r\n\r\nBu yazılım, herhangi bir yerden tuş basma olaylarını yakalar ve Windows, güvenlik amacıyla sürekli izleme için yaklaşık %4 CPU kullanır.";
                    case Languages.Georgian: return "როდესაც ეს პარამეტრი ჩართულია, გაეშვება მეორე პროგრამა სახელწოდებით ScreenpressoRpc.exe.\r\n\r\nის ნებისმიერი ადგილიდან აფიქსირებს კლავიშების დაბლოკვის მოვლენებს, Windows კი მისი უსაფრთხოების უწყვეტი მონიტორინგისთვის დაახლოებით 4%-ს გამოიყენებს.";
                    case Languages.Russian: return "При включении этой настройки запускается вторая программа под названием ScreenpressoRpc.exe.\r\n\r\nОна перехватывает нажатия клавиш из любого места, и Windows будет использовать около 4% ресурсов ЦП для постоянного мониторинга в целях безопасности.";
                    case Languages.Portuguese: return "Quando essa configuração está ativada, um segundo software chamado ScreenpressoRpc.exe será executado.\r\n\r\nEle captura eventos de pressionamento de teclas de qualquer lugar, e o Windows usará cerca de 4% da CPU para monitorá-lo constantemente por motivos de segurança.";
                    case Languages.Brazilian: return "Quando essa configuração está ativada, um segundo software chamado ScreenpressoRpc.exe será executado.\r\n\r\nEle captura eventos de pressionamento de teclas de qualquer lugar, e o Windows usará cerca de 4% da CPU para monitorá-lo constantemente por motivos de segurança.";
                    case Languages.Japanese: return "この設定を有効にすると、ScreenpressoRpc.exeという別のソフトウェアが実行されます。このソフトウェアはあらゆる場所からのキーダウンイベントを検知し、Windowsはセキュリティのために継続的に監視するために約4%のCPUを使用します。";
                    case Languages.Arabic: return "عند تفعيل هذا الإعداد، سيتم تشغيل برنامج ثانٍ يُدعى ScreenpressoRpc.exe. يقوم هذا البرنامج برصد ضغطات المفاتيح من أي مكان، وسيستخدم نظام ويندوز حوالي 4% من وحدة المعالجة المركزية لمراقبته باستمرار لأغراض أمنية.";
                    case Languages.Korean: return "이 설정을 켜면 ScreenpressoRpc.exe라는 보조 프로그램이 실행됩니다.\r\n\r\n모든 위치에서 키 입력을 감지하므로 Windows는 보안을 위해 지속적으로 감시하며 CPU를 약 4% 사용합니다.";
                    case Languages.French: return "Lorsque ce paramètre est activé, un second logiciel nommé ScreenpressoRpc.exe s'exécute.\r\n\r\nParcequ'il intercepte les frappes au clavier, quelle que soit leur origine, Windows utilise environ 4% du processeur pour assurer une surveillance constante à des fins de sécurité.";
                    case Languages.Italian: return "Quando questa impostazione è abilitata, verrà eseguito un secondo software chiamato ScreenpressoRpc.exe.\r\n\r\nQuesto software intercetta gli eventi di pressione dei tasti da qualsiasi posizione e Windows utilizzerà circa il 4% della CPU per monitorarlo costantemente a scopo di sicurezza.";
                    case Languages.Ukrainian: return "Коли цей параметр увімкнено, запускатиметься друга програма під назвою ScreenpressoRpc.exe.\r\n\r\nВона фіксує події натискання клавіш з будь-якого місця, а Windows використовуватиме близько 4% процесора для постійного моніторингу з міркувань безпеки.";
                    case Languages.Polish: return "Po włączeniu tego ustawienia uruchomi się drugi program o nazwie ScreenpressoRpc.exe.\r\n\r\nWychwytuje on zdarzenia naciśnięcia klawisza z dowolnego miejsca, a system Windows będzie wykorzystywał około 4% mocy obliczeniowej procesora do ciągłego monitorowania go pod kątem bezpieczeństwa.";
                    case Languages.Danish: return "Når denne indstilling er aktiveret, kører et andet program ved navn ScreenpressoRpc.exe.\r\n\r\nDet registrerer hændelser med nedlukning af taster, hvor som helst, og Windows bruger omkring 4% af CPU'en til konstant at overvåge det af sikkerhedsmæssige årsager.";
                    case Languages.Hungarian: return "Ha ez a beállítás engedélyezve van, egy második szoftver, a ScreenpressoRpc.exe fut le.\r\n\r\nEz bárhonnan rögzíti a billentyűleállási eseményeket, a Windows pedig a CPU körülbelül 4%-át használja fel a biztonsági okokból történő folyamatos figyeléséhez.";
                    case Languages.Dutch: return "Wanneer deze instelling is ingeschakeld, wordt een tweede programma genaamd ScreenpressoRpc.exe uitgevoerd.\r\n\r\nDit programma registreert toetsaanslagen, ongeacht de locatie. Windows gebruikt ongeveer 4% van de CPU om dit continu te monitoren voor beveiligingsdoeleinden.";
                    case Languages.Swedish: return "När den här inställningen är aktiverad körs ett andra program som heter ScreenpressoRpc.exe.\r\n\r\nEftersom det fångar tangenttryckningar överallt använder Windows cirka 4 % CPU för att kontinuerligt övervaka det av säkerhetsskäl.";
                    case Languages.Czech: return "Pokud je toto nastavení povoleno, spustí se druhý software s názvem ScreenpressoRpc.exe.\r\n\r\nZachycuje události stisknutí kláves odkudkoli. Systém Windows bude využívat přibližně 4 % CPU k jeho neustálému monitorování z bezpečnostních důvodů.";
                    case Languages.Norwegian: return "Når denne innstillingen er aktivert, kjøres en annen programvare kalt ScreenpressoRpc.exe.\r\n\r\nDen fanger opp hendelser med tastetrykk nede fra hvor som helst, og Windows bruker omtrent 4 % av CPU-en for å kontinuerlig overvåke den for sikkerhets skyld.";
                    // English fallback, returned for any language without a case. Its wording is
                    // used exactly as written.
                    default: return "When this setting is enabled, a second software named ScreenpressoRpc.exe runs.\r\n\r\nBecause it catches key down events from anywhere, Windows will use about 4% CPU to constinuoulsy monitor it for security.";
                }
            }
        }

        /// <summary>
        /// Short label for the user's collection of stamps. It has no placeholder and no access-key
        /// ampersand, so it can be shown directly.
        /// </summary>
        public static string MyStamps
        {
            get
            {
                // Portuguese and Brazilian return different wordings here, "Os meus carimbos" and
                // "Meus carimbos". This shows why the two languages keep separate case labels.
                switch (lang)
                {
                    case Languages.Vietnamese: return "Nhãn dán của tôi";
                    case Languages.Spanish: return "Mis sellos";
                    case Languages.Chinese: return "我的图章";
                    case Languages.ChineseTrad: return "我的圖章";
                    case Languages.German: return "Meine Stempel";
                    case Languages.Turkish: return "Damgalarım";
                    case Languages.Georgian: return "ჩემი შტამპები";
                    case Languages.Russian: return "Мои штампы";
                    case Languages.Portuguese: return "Os meus carimbos";
                    case Languages.Brazilian: return "Meus carimbos";
                    case Languages.Japanese: return "マイスタンプ";
                    case Languages.Arabic: return "أختامي";
                    case Languages.Korean: return "내 스탬프";
                    case Languages.French: return "Mes tampons";
                    case Languages.Italian: return "I miei timbri";
                    case Languages.Ukrainian: return "Мої штампи";
                    case Languages.Polish: return "Moje stemple";
                    case Languages.Danish: return "Mine stempler";
                    case Languages.Hungarian: return "Saját bélyegzők";
                    case Languages.Dutch: return "Mijn stempels";
                    case Languages.Swedish: return "Mina stämplar";
                    case Languages.Czech: return "Moje razítka";
                    case Languages.Norwegian: return "Mine stempler";
                    // English fallback, returned when lang matches none of the cases above.
                    default: return "My stamps";
                }
            }
        }


    }
}
