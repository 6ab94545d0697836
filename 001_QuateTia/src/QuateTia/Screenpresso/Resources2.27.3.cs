/*
 * Supplies interface text in the current language. Each static property reads `lang` when its
 * getter runs and switches over the Languages members to return a fixed translation. Nothing is
 * cached, so changing `lang` changes what every later read returns, while strings already fetched
 * keep their old text. Each switch ends in a default branch that returns the same text as the
 * English case, so a `lang` value that matches no case still yields a usable, non-null string. The
 * class is partial, so these properties sit alongside the other members of Resources2.
 */
namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Short edition label, returned as plain text rather than a format string. Callers can
        /// show it directly, and it needs no arguments.
        /// </summary>
        public static string Free
        {
            get
            {
                // The switch is evaluated on every get, so the returned label always follows the
                // value `lang` holds at that moment. A value with no matching case falls through
                // to the default branch.
                switch (lang)
                {
                    case Languages.English: return "FREE";
                    case Languages.Spanish: return "GRATUITA";
                    case Languages.Chinese: return "免费";
                    case Languages.ChineseTrad: return "免費";
                    case Languages.German: return "Kostenlos";
                    case Languages.Turkish: return "ÜCRETSİZ";
                    case Languages.Georgian: return "უფასო ვერსია";
                    case Languages.Russian: return "БЕСПЛАТНАЯ ВЕРСИЯ";
                    case Languages.Ukrainian: return "Безкоштовна";
                    case Languages.Portuguese: return "GRÁTIS";
                    case Languages.Brazilian: return "GRÁTIS";
                    case Languages.Japanese: return "無料";
                    case Languages.Arabic: return "مجاني";
                    case Languages.Italian: return "Gratuita";
                    case Languages.Polish: return "Darmowa";
                    case Languages.Danish: return "GRATIS";
                    case Languages.Hungarian: return "INGYENES";
                    case Languages.Dutch: return "GRATIS";
                    case Languages.Swedish: return "GRATIS";
                    case Languages.Czech: return "ZDARMA";
                    case Languages.Norwegian: return "GRATIS";
                    case Languages.Vietnamese: return "MIỄN PHÍ";
                    case Languages.Korean: return "무료";
                    case Languages.French: return "GRATUIT";
                    // The fallback repeats the English text. This keeps an unlisted language on a
                    // readable label instead of an empty string or an exception, so adding a
                    // language without a case still works.
                    default: return "FREE";
                }
            }
        }


        /// <summary>
        /// Name of the paid edition. Each case carries its own literal, so editing the English
        /// "PRO" leaves every other language unchanged, even the many that spell it the same way. A
        /// global rename has to touch each case and the default separately.
        /// </summary>
        public static string ProEditionName
        {
            get
            {
                // Same dispatch as the other properties. When a language is added to this file,
                // its case has to be added to every property; otherwise that property silently
                // shows the English default for that language.
                switch (lang)
                {
                    case Languages.English: return "PRO";
                    case Languages.Spanish: return "PRO";
                    case Languages.Chinese: return "专业";
                    case Languages.ChineseTrad: return "專業";
                    case Languages.German: return "PRO";
                    case Languages.Turkish: return "PRO";
                    case Languages.Georgian: return "პროფესიონალური ვერსია";
                    case Languages.Russian: return "Профессиональная";
                    case Languages.Ukrainian: return "Професійна";
                    case Languages.Portuguese: return "PRO";
                    case Languages.Brazilian: return "Pro";
                    case Languages.Japanese: return "プロフェッショナル版";
                    case Languages.Arabic: return "محترف";
                    case Languages.Italian: return "PRO";
                    case Languages.Polish: return "PRO";
                    case Languages.Danish: return "PRO";
                    case Languages.Hungarian: return "PRO";
                    case Languages.Dutch: return "PRO";
                    case Languages.Swedish: return "PRO";
                    case Languages.Czech: return "PRO";
                    case Languages.Norwegian: return "PRO";
                    case Languages.Vietnamese: return "PRO";
                    case Languages.Korean: return "PRO";
                    case Languages.French: return "PRO";
                    // The default matches the English case, so an unmatched language shows "PRO".
                    default: return "PRO";
                }
            }
        }

        /// <summary>
        /// Composite format template with one placeholder, {0}, to be filled by string.Format or an
        /// equivalent call. For example, string.Format(LicenseGrantedTo0, "X") gives "License
        /// delivered to X" in English. Any literal brace added to a translation must be doubled ({{
        /// or }}); a single stray brace makes formatting throw a FormatException.
        /// </summary>
        public static string LicenseGrantedTo0
        {
            get
            {
                // Each translation keeps exactly one {0}. Adding a second index such as {1} would
                // need callers to pass a second argument, or formatting fails.
                switch (lang)
                {
                    case Languages.English: return "License delivered to {0}";
                    case Languages.Spanish: return "Licencia otorgada a {0}";
                    case Languages.Chinese: return "授权已发送到 {0}";
                    case Languages.ChineseTrad: return "授權已發送到 {0}";
                    case Languages.German: return "Lizenz gesendet an {0}";
                    case Languages.Turkish: return "Lisans sahibi {0}";
                    case Languages.Georgian: return "ლიცენზია მიიღო {0}";
                    case Languages.Russian: return "Лицензия выдана {0}";
                    case Languages.Ukrainian: return "Ліцензія надана {0}";
                    case Languages.Portuguese: return "Licença entregue para {0}";
                    case Languages.Brazilian: return "Licença enviada para {0}";
                    // The Japanese phrase puts the placeholder in the middle, so the name ends up
                    // inside the sentence, not at its end.
                    case Languages.Japanese: return "ライセンスが {0}に送られました";
                    // The placeholder appears at the start of the literal and the two spaces after
                    // it are kept as written. Formatting substitutes {0} wherever it sits, so no
                    // caller-side reordering is needed.
                    case Languages.Arabic: return "{0}  سلمت الرخصة الى";
                    case Languages.Italian: return "Licenza inviata a {0}";
                    case Languages.Polish: return "Licencja wydana {0}";
                    case Languages.Danish: return "Licens leveret til  {0}";
                    case Languages.Hungarian: return "Licensz kézbesítve: {0}";
                    case Languages.Dutch: return "Licentie van {0}";
                    case Languages.Swedish: return "Licens levererad till {0}";
                    case Languages.Czech: return "Licence doručena {0}";
                    case Languages.Norwegian: return "Lisens levert til {0}";
                    case Languages.Vietnamese: return "Giấy phép cấp cho {0}";
                    // The Korean phrase also opens with the placeholder. Because word order
                    // differs by language, callers must always go through {0} and never append the
                    // name to the returned text themselves.
                    case Languages.Korean: return "{0}에게 발급된 라이선스";
                    case Languages.French: return "Licence délivrée à {0}";
                    // The fallback is the English template with the same single {0}. Unmatched
                    // languages therefore format with the same argument list as the others.
                    default: return "License delivered to {0}";
                }
            }
        }

        /// <summary>
        /// Two-part message. The embedded line break separates the statement that the download
        /// failed from the advice to retry, so a display that honours newlines shows them on
        /// separate lines.
        /// </summary>
        public static string UnableToDownloadTheFilePleaseRetryLater
        {
            get
            {
                switch (lang)
                {
                    // The \n here is a literal line break, not a format placeholder, so the string
                    // can be shown directly without string.Format.
                    case Languages.English: return "Unable to download file.\nPlease retry later.";
                    case Languages.Spanish: return "No se puede descargar el archivo.\nPor favor, inténtelo más tarde.";
                    case Languages.Chinese: return "无法下载文件。\n请稍后再试。";
                    case Languages.ChineseTrad: return "無法下載檔案.\n請稍後再試.";
                    case Languages.German: return "Die Datei konnte nicht geladen werden.\nBitte versuchen Sie es später noch einmal.";
                    case Languages.Turkish: return "Dosya indirilemedi.\nLütfen daha sonra tekrar deneyiniz.";
                    case Languages.Georgian: return "ფაილის გადმოწერა შეუძლებელია.\nგთხოვთ, სცადოთ მოგვიანებით.";
                    case Languages.Russian: return "Невозможно загрузить файл.\nПожалуйста, попробуйте позже.";
                    case Languages.Ukrainian: return "Неможливо завантажити файл.\nБудь ласка, спробуйте пізніше.";
                    case Languages.Portuguese: return "Não foi possível descarregar o arquivo.\nPor favor, tente mais tarde.";
                    case Languages.Brazilian: return "Não foi possível baixar o arquivo.\nPor favor, tente mais tarde.";
                    case Languages.Japanese: return "ファイルをダウンロードできませんでした。\nしばらく待ってからもう一度実行してください。";
                    case Languages.Arabic: return "الرجاء اعاده المحاولة لاحقا.\n تعذر تحميل الملف.";
                    case Languages.Italian: return "Impossibile scaricare il file.\nRiprova più tardi.";
                    case Languages.Polish: return "Błąd pobierania pliku.\rProszę spróbować później.";
                    case Languages.Danish: return "Kunne ikke downloade fil\nPrøv igen senere.";
                    case Languages.Hungarian: return "Fájl letöltése nem lehetséges.\nKérlek próbáld meg később.";
                    case Languages.Dutch: return "Bestand downloaden is niet gelukt.\nProbeer het later nog eens.";
                    case Languages.Swedish: return "Det gick inte att hämta filen.\nVälj igen senare.";
                    case Languages.Czech: return "Nepovedlo se stáhnout soubor.\nZkuste to později.";
                    case Languages.Norwegian: return "Kan ikke laste ned filen.\nVennligst forsøk igjen senere.";
                    case Languages.Vietnamese: return "Không thể tải tệp xuống.\nVui lòng thử lại sau.";
                    case Languages.Korean: return "파일을 다운로드할 수 없습니다.\n나중에 다시 시도하세요.";
                    case Languages.French: return "Impossible de télécharger le fichier.\nVeuillez ré-essayer plus tard.";
                    // Default repeats the English two-line text, including its line break.
                    default: return "Unable to download file.\nPlease retry later.";
                }
            }
        }

        /// <summary>
        /// Short error caption for an update failure. It has no placeholders and, in the English
        /// and default cases, no line breaks, so it fits a single-line title or label.
        /// </summary>
        public static string LiveUpdateError
        {
            get
            {
                // The cases are listed in the same order as in the other properties, which makes a
                // missing language easier to spot when comparing blocks.
                switch (lang)
                {
                    case Languages.English: return "Live update error";
                    case Languages.Spanish: return "Error durante la actualización";
                    case Languages.Chinese: return "在线更新错误。";
                    case Languages.ChineseTrad: return "線上更新錯誤";
                    case Languages.German: return "Fehler beim automatischen Update";
                    case Languages.Turkish: return "Anlık güncelleme hatası";
                    case Languages.Georgian: return "ინტერნეტ განახლების შეცდომა";
                    case Languages.Russian: return "Ошибка обновления он-лайн";
                    case Languages.Ukrainian: return "Помилка „живого“ оновлення";
                    case Languages.Portuguese: return "Erro na actualização automática";
                    case Languages.Brazilian: return "Erro na atualização automática";
                    case Languages.Japanese: return "ライブアップデートエラー";
                    case Languages.Arabic: return "خطا في التحديث المباشر";
                    case Languages.Italian: return "Errore aggiornamento automatico";
                    case Languages.Polish: return "Błąd automatycznej aktualizacji";
                    case Languages.Danish: return "Automatisk opdatering fejlede";
                    case Languages.Hungarian: return "Automatikus frissítési hiba";
                    case Languages.Dutch: return "Fout bij het automatisch updaten";
                    case Languages.Swedish: return "Fel på automatisk uppdatering.";
                    case Languages.Czech: return "Automatická aktualizace selhala";
                    case Languages.Norwegian: return "Live-oppdatering feilet.";
                    case Languages.Vietnamese: return "Lỗi cập nhật tự động";
                    case Languages.Korean: return "자동 업데이트 오류";
                    case Languages.French: return "Erreur lors de la mise à jour";
                    // Fallback repeats the English caption for any language without a case.
                    default: return "Live update error";
                }
            }
        }

        /// <summary>
        /// Message text for a decompression failure. The English and default cases end with a
        /// trailing \n, so any text concatenated after the result starts on a new line, for example
        /// when the message is followed by further advice such as the antivirus hint below.
        /// </summary>
        public static string ErrorDuringDecompression
        {
            get
            {
                switch (lang)
                {
                    // The trailing line break is part of the returned value. Code that trims or
                    // compares the string must take it into account; a plain equality check
                    // against "Error during decompression." without the \n would not match.
                    case Languages.English: return "Error during decompression.\n";
                    case Languages.Spanish: return "Error durante la descompresión.\n";
                    case Languages.Chinese: return "解压错误。\n";
                    case Languages.ChineseTrad: return "解壓錯誤.\n";
                    case Languages.German: return "Fehler beim Dekomprimieren.\n";
                    case Languages.Turkish: return "Çıkarılma esnasında hata oluştu.\n";
                    case Languages.Georgian: return "შეცდომა ამოარქივების დროს.\n";
                    case Languages.Russian: return "Ошибка при распаковке.\n";
                    case Languages.Ukrainian: return "Помилка під час розпакування.\n";
                    case Languages.Portuguese: return "Erro durante a descompressão.\n";
                    case Languages.Brazilian: return "Erro durante descompressão.\n";
                    case Languages.Japanese: return "解凍時にエラーが発生しました。\n";
                    // The Arabic literal places its line break at the start instead of the end, so
                    // for this language the break comes before the message.
                    case Languages.Arabic: return "\n حصل خطا اثناء علمية الضغط";
                    case Languages.Italian: return "Errore durante la compressione.\n";
                    case Languages.Polish: return "Błąd podczas dekompresji";
                    case Languages.Danish: return "Udpakningsfejl.";
                    case Languages.Hungarian: return "Hiba történt a kicsomagolás során.\n";
                    case Languages.Dutch: return "Fout tijdens het decomprimeren.\n";
                    case Languages.Swedish: return "Fel vid dekomprimering.\n";
                    case Languages.Czech: return "Chyba v průběhu rozbalování.\n";
                    case Languages.Norwegian: return "Feil under dekomprimering.\n";
                    case Languages.Vietnamese: return "Lỗi khi giải nén.\n";
                    case Languages.Korean: return "압축을 푸는 중 오류가 발생했습니다.\n";
                    case Languages.French: return "Erreur lors de la décompression.\n";
                    // Default keeps the trailing \n, matching the English case.
                    default: return "Error during decompression.\n";
                }
            }
        }


        /// <summary>
        /// A question suggesting the user retry with security software turned off. It is plain text
        /// with no placeholders and no line breaks in the English and default cases, so it can be
        /// appended directly after another message.
        /// </summary>
        public static string MayBeShouldYouTryAgainWithYourAntivirusDisabled
        {
            get
            {
                // As elsewhere, the text is picked from `lang` at read time. A caller that
                // composes this with another resource gets both in the same language only if
                // `lang` does not change between the two reads.
                switch (lang)
                {
                    case Languages.English: return "Maybe should you try again with your antivirus disabled?";
                    case Languages.Spanish: return "¿Podría intentarlo nuevamente con el antivirus desactivado?";
                    case Languages.Chinese: return "或许你应再试试禁用你的防火墙?";
                    case Languages.ChineseTrad: return "或許你應再試試關閉你的防火牆??";
                    case Languages.German: return "Vielleicht sollten Sie es nochmals mit deaktivierter antivirus versuchen?";
                    case Languages.Turkish: return "Güvenlik duvarınızı pasifleştirerek tekrar denemeniz gerekebilir?";
                    case Languages.Georgian: return "გამორთეთ ქსელის ფარი და სცადეთ ხელახლა";
                    case Languages.Russian: return "Может быть Вы попробуете снова с выключенным брандмауэром?";
                    case Languages.Ukrainian: return "Можливо Ви спробуєте знову із вимкненим брандмауером?";
                    case Languages.Portuguese: return "Talvez deva tentar de novo com o seu antivirus desligado?";
                    case Languages.Brazilian: return "Talvez você deva tentar de novo com seu antivirus desabilitado?";
                    case Languages.Japanese: return "ファイヤーウォールを無効にしてからもう一度試してください";
                    case Languages.Arabic: return "ربما حاول مرة اخرى مع جدار الحماية معطل؟";
                    case Languages.Italian: return "Magari puoi provare ancora con il tuo antivirus disabilitato?";
                    case Languages.Polish: return "Może należałoby spróbować ponownie z wyłączoną zaporą ogniową?";
                    case Languages.Danish: return "Deaktivér din firewall og prøv igen ?";
                    case Languages.Hungarian: return "Esetleg újra megpróbálhatnád a tűzfal kikapcsolása után?";
                    case Languages.Dutch: return "Misschien kunt u het nog eens proberen met uitgeschakelde firewall?";
                    case Languages.Swedish: return "Kanske ska du försöka igen med din brandvägg inaktiverad?";
                    case Languages.Czech: return "Co to zkusit znovu s vypnutým firewallem?";
                    case Languages.Norwegian: return "Kanskje du bør forsøke igjen med antivirusprogrammet deaktivert?";
                    case Languages.Vietnamese: return "Bạn có thể thử lại sau khi tạm tắt phần mềm diệt virus không?";
                    case Languages.Korean: return "백신을 일시적으로 끈 후 다시 시도해 보시겠습니까?";
                    case Languages.French: return "Peut-être devriez-vous ré-essayer en désactivant temporairement votre antivirus ?";
                    // Fallback repeats the English question for any language without a matching
                    // case.
                    default: return "Maybe should you try again with your antivirus disabled?";
                }
            }
        }
    }
}
