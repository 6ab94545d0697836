/*
 * Maps the current interface language to fixed user-facing text for licence labels and live-update
 * failure messages. Each property's getter reads the shared lang value on every call and switches
 * over the same Languages cases in the same order. An unmatched value, including any language
 * without its own case, falls to the English default. Nothing is cached or stored here, so
 * changing lang affects the next read of any property at once. The two text properties shown to
 * the caller can be combined with each other or with format arguments by the code that uses them.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Edition label for the free tier, returned upper-case in some languages and mixed-case in
		/// others, so callers that need one consistent case must convert it themselves.
		/// </summary>
		public static string Free
		{ 
			get  {
				// Only the listed enum members get a translation; a language value missing here
				// silently gets the English string from the default branch rather than an
				// exception.
				switch (lang)
				{
					case Languages.Spanish: 
					{
						return "GRATUITA";
					}
					case Languages.Chinese: 
					{
						return "免费";
					}
					case Languages.ChineseTrad: 
					{
						return "免費";
					}
					case Languages.German: 
					{
						return "Kostenlos";
					}
					case Languages.Turkish: 
					{
						return "ÜCRETSİZ";
					}
					case Languages.Georgian: 
					{
						return "უფასო ვერსია";
					}
					case Languages.Russian: 
					{
						return "БЕСПЛАТНАЯ ВЕРСИЯ";
					}
					case Languages.Portuguese: 
					{
						return "GRÁTIS";
					}
					// Brazilian has its own case even though its text matches Portuguese here, so
					// the two can later differ without touching the Portuguese entry.
					case Languages.Brazilian: 
					{
						return "GRÁTIS";
					}
					case Languages.Japanese: 
					{
						return "無料";
					}
					case Languages.Arabic: 
					{
						return "مجاني";
					}
					case Languages.Italian: 
					{
						return "Gratuita";
					}
					case Languages.Ukrainian: 
					{
						return "Безкоштовна";
					}
					case Languages.Polish: 
					{
						return "Darmowa";
					}
					case Languages.Danish: 
					{
						return "GRATIS";
					}
					case Languages.Hungarian: 
					{
						return "INGYENES";
					}
					case Languages.Dutch: 
					{
						return "GRATIS";
					}
					case Languages.Swedish: 
					{
						return "GRATIS";
					}
					case Languages.Czech: 
					{
						return "ZDARMA";
					}
					case Languages.Norwegian: 
					{
						return "GRATIS";
					}
					case Languages.Vietnamese: 
					{
						return "MIỄN PHÍ";
					}
					case Languages.Korean: 
					{
						return "무료";
					}
					case Languages.French: 
					{
						return "GRATUIT";
					}
					// English text, used for any lang that no case above matches.
					default: 
					{
						return "FREE";
					}
				}
			}
		}

		/// <summary>
		/// Edition label for the paid tier; most languages, and the default, return the same "PRO"
		/// text, and only some get a translated word, so the returned length varies widely across
		/// languages.
		/// </summary>
		public static string Pro
		{ 
			get  {
				switch (lang)
				{
					case Languages.Spanish: 
					{
						return "PRO";
					}
					case Languages.Chinese: 
					{
						return "专业";
					}
					case Languages.ChineseTrad: 
					{
						return "專業";
					}
					case Languages.German: 
					{
						return "PRO";
					}
					case Languages.Turkish: 
					{
						return "PRO";
					}
					case Languages.Georgian: 
					{
						return "პროფესიონალური ვერსია";
					}
					case Languages.Russian: 
					{
						return "Профессиональная";
					}
					case Languages.Portuguese: 
					{
						return "PRO";
					}
					case Languages.Brazilian: 
					{
						return "Pro";
					}
					case Languages.Japanese: 
					{
						return "プロフェッショナル版";
					}
					case Languages.Arabic: 
					{
						return "محترف";
					}
					case Languages.Italian: 
					{
						return "PRO";
					}
					case Languages.Ukrainian: 
					{
						return "Професійна";
					}
					case Languages.Polish: 
					{
						return "PRO";
					}
					case Languages.Danish: 
					{
						return "PRO";
					}
					case Languages.Hungarian: 
					{
						return "PRO";
					}
					case Languages.Dutch: 
					{
						return "PRO";
					}
					case Languages.Swedish: 
					{
						return "PRO";
					}
					case Languages.Czech: 
					{
						return "PRO";
					}
					case Languages.Norwegian: 
					{
						return "PRO";
					}
					case Languages.Vietnamese: 
					{
						return "PRO";
					}
					case Languages.Korean: 
					{
						return "PRO";
					}
					case Languages.French: 
					{
						return "PRO";
					}
					// English fallback, identical to most translated entries above.
					default: 
					{
						return "PRO";
					}
				}
			}
		}

		/// <summary>
		/// Composite format pattern with a single {0} slot, meant to be filled by a formatting call
		/// such as string.Format; for example, passing "Team A" with the default text gives
		/// "License delivered to Team A". A translation that adds literal braces or a second index
		/// would make such a call throw or ignore arguments, so every entry keeps exactly one {0}.
		/// </summary>
		public static string LicenseGrantedTo0
		{ 
			get  {
				switch (lang)
				{
					case Languages.Spanish: 
					{
						return "Licencia otorgada a {0}";
					}
					case Languages.Chinese: 
					{
						return "授权已发送到 {0}";
					}
					case Languages.ChineseTrad: 
					{
						return "授權已發送到 {0}";
					}
					case Languages.German: 
					{
						return "Lizenz gesendet an {0}";
					}
					case Languages.Turkish: 
					{
						return "Lisans sahibi {0}";
					}
					case Languages.Georgian: 
					{
						return "ლიცენზია მიიღო {0}";
					}
					case Languages.Russian: 
					{
						return "Лицензия выдана {0}";
					}
					case Languages.Portuguese: 
					{
						return "Licença entregue para {0}";
					}
					case Languages.Brazilian: 
					{
						return "Licença enviada para {0}";
					}
					case Languages.Japanese: 
					{
						return "ライセンスが {0}に送られました";
					}
					// Arabic puts the {0} slot at the start of the literal, with two spaces after
					// it, so the argument appears at the start of the stored text rather than
					// after it.
					case Languages.Arabic: 
					{
						return "{0}  سلمت الرخصة الى";
					}
					case Languages.Italian: 
					{
						return "Licenza inviata a {0}";
					}
					case Languages.Ukrainian: 
					{
						return "Ліцензія надана {0}";
					}
					case Languages.Polish: 
					{
						return "Licencja wydana {0}";
					}
					case Languages.Danish: 
					{
						// The Danish text has two spaces before the slot, which the formatted
						// result keeps.
						return "Licens leveret til  {0}";
					}
					case Languages.Hungarian: 
					{
						return "Licensz kézbesítve: {0}";
					}
					case Languages.Dutch: 
					{
						return "Licentie van {0}";
					}
					case Languages.Swedish: 
					{
						return "Licens levererad till {0}";
					}
					case Languages.Czech: 
					{
						return "Licence doručena {0}";
					}
					case Languages.Norwegian: 
					{
						return "Lisens levert til {0}";
					}
					case Languages.Vietnamese: 
					{
						return "Giấy phép cấp cho {0}";
					}
					// Korean places the slot first because of its word order; formatting "Team A"
					// yields "Team A에게 발급된 라이선스".
					case Languages.Korean: 
					{
						return "{0}에게 발급된 라이선스";
					}
					case Languages.French: 
					{
						return "Licence délivrée à {0}";
					}
					// English pattern for unmatched languages; it keeps the same single {0} slot
					// so callers can format any language's result the same way.
					default: 
					{
						return "License delivered to {0}";
					}
				}
			}
		}

		/// <summary>
		/// Two-line download failure message; most entries split the sentences with an embedded \n,
		/// so a control that honours line feeds shows "Unable to download file." and "Please retry
		/// later." on separate lines.
		/// </summary>
		public static string UnableToDownloadTheFilePleaseRetryLater
		{ 
			get  {
				switch (lang)
				{
					case Languages.Spanish: 
					{
						return "No se puede descargar el archivo.\nPor favor, inténtelo más tarde.";
					}
					case Languages.Chinese: 
					{
						return "无法下载文件。\n请稍后再试。";
					}
					case Languages.ChineseTrad: 
					{
						return "無法下載檔案.\n請稍後再試.";
					}
					case Languages.German: 
					{
						return "Die Datei konnte nicht geladen werden.\nBitte versuchen Sie es später noch einmal.";
					}
					case Languages.Turkish: 
					{
						return "Dosya indirilemedi.\nLütfen daha sonra tekrar deneyiniz.";
					}
					case Languages.Georgian: 
					{
						return "ფაილის გადმოწერა შეუძლებელია.\nგთხოვთ, სცადოთ მოგვიანებით.";
					}
					case Languages.Russian: 
					{
						return "Невозможно загрузить файл.\nПожалуйста, попробуйте позже.";
					}
					case Languages.Portuguese: 
					{
						return "Não foi possível descarregar o arquivo.\nPor favor, tente mais tarde.";
					}
					case Languages.Brazilian: 
					{
						return "Não foi possível baixar o arquivo.\nPor favor, tente mais tarde.";
					}
					case Languages.Japanese: 
					{
						return "ファイルをダウンロードできませんでした。\nしばらく待ってからもう一度実行してください。";
					}
					// In the Arabic entry the two sentences appear in the reverse order from the
					// other languages, and a space follows the line break.
					case Languages.Arabic: 
					{
						return "الرجاء اعاده المحاولة لاحقا.\n تعذر تحميل الملف.";
					}
					case Languages.Italian: 
					{
						return "Impossibile scaricare il file.\nRiprova più tardi.";
					}
					case Languages.Ukrainian: 
					{
						return "Неможливо завантажити файл.\nБудь ласка, спробуйте пізніше.";
					}
					case Languages.Polish: 
					{
						return "Błąd pobierania pliku.\rProszę spróbować później.";
					}
					case Languages.Danish: 
					{
						return "Kunne ikke downloade fil\nPrøv igen senere.";
					}
					case Languages.Hungarian: 
					{
						return "Fájl letöltése nem lehetséges.\nKérlek próbáld meg később.";
					}
					case Languages.Dutch: 
					{
						return "Bestand downloaden is niet gelukt.\nProbeer het later nog eens.";
					}
					case Languages.Swedish: 
					{
						return "Det gick inte att hämta filen.\nVälj igen senare.";
					}
					case Languages.Czech: 
					{
						return "Nepovedlo se stáhnout soubor.\nZkuste to později.";
					}
					case Languages.Norwegian: 
					{
						return "Kan ikke laste ned filen.\nVennligst forsøk igjen senere.";
					}
					case Languages.Vietnamese: 
					{
						return "Không thể tải tệp xuống.\nVui lòng thử lại sau.";
					}
					case Languages.Korean: 
					{
						return "파일을 다운로드할 수 없습니다.\n나중에 다시 시도하세요.";
					}
					case Languages.French: 
					{
						return "Impossible de télécharger le fichier.\nVeuillez ré-essayer plus tard.";
					}
					// English fallback with the same line-break layout as most translations.
					default: 
					{
						return "Unable to download file.\nPlease retry later.";
					}
				}
			}
		}

		/// <summary>
		/// Short title-style text naming a failed live update, without a line break.
		/// </summary>
		public static string LiveUpdateError
		{ 
			get  {
				switch (lang)
				{
					case Languages.Spanish: 
					{
						return "Error durante la actualización";
					}
					case Languages.Chinese: 
					{
						return "在线更新错误。";
					}
					case Languages.ChineseTrad: 
					{
						return "線上更新錯誤";
					}
					case Languages.German: 
					{
						return "Fehler beim automatischen Update";
					}
					case Languages.Turkish: 
					{
						return "Anlık güncelleme hatası";
					}
					case Languages.Georgian: 
					{
						return "ინტერნეტ განახლების შეცდომა";
					}
					case Languages.Russian: 
					{
						return "Ошибка обновления он-лайн";
					}
					case Languages.Portuguese: 
					{
						return "Erro na actualização automática";
					}
					case Languages.Brazilian: 
					{
						return "Erro na atualização automática";
					}
					case Languages.Japanese: 
					{
						return "ライブアップデートエラー";
					}
					case Languages.Arabic: 
					{
						return "خطا في التحديث المباشر";
					}
					case Languages.Italian: 
					{
						return "Errore aggiornamento automatico";
					}
					case Languages.Ukrainian: 
					{
						return "Помилка „живого“ оновлення";
					}
					case Languages.Polish: 
					{
						return "Błąd automatycznej aktualizacji";
					}
					case Languages.Danish: 
					{
						return "Automatisk opdatering fejlede";
					}
					case Languages.Hungarian: 
					{
						return "Automatikus frissítési hiba";
					}
					case Languages.Dutch: 
					{
						return "Fout bij het automatisch updaten";
					}
					case Languages.Swedish: 
					{
						// Some entries, such as Swedish, Norwegian and Chinese, end with a full
						// stop while others do not, so a caller that appends its own punctuation
						// can get doubled marks for those languages.
						return "Fel på automatisk uppdatering.";
					}
					case Languages.Czech: 
					{
						return "Automatická aktualizace selhala";
					}
					case Languages.Norwegian: 
					{
						return "Live-oppdatering feilet.";
					}
					case Languages.Vietnamese: 
					{
						return "Lỗi cập nhật tự động";
					}
					case Languages.Korean: 
					{
						return "자동 업데이트 오류";
					}
					case Languages.French: 
					{
						return "Erreur lors de la mise à jour";
					}
					default: 
					{
						return "Live update error";
					}
				}
			}
		}

		/// <summary>
		/// Decompression failure text that most entries end with a trailing \n, so another message
		/// appended directly after it starts on a new line; for example, default text plus an
		/// antivirus hint reads as two lines.
		/// </summary>
		public static string ErrorDuringDecompression
		{ 
			get  {
				switch (lang)
				{
					case Languages.Spanish: 
					{
						return "Error durante la descompresión.\n";
					}
					case Languages.Chinese: 
					{
						return "解压错误。\n";
					}
					case Languages.ChineseTrad: 
					{
						return "解壓錯誤.\n";
					}
					case Languages.German: 
					{
						return "Fehler beim Dekomprimieren.\n";
					}
					case Languages.Turkish: 
					{
						return "Çıkarılma esnasında hata oluştu.\n";
					}
					case Languages.Georgian: 
					{
						return "შეცდომა ამოარქივების დროს.\n";
					}
					case Languages.Russian: 
					{
						return "Ошибка при распаковке.\n";
					}
					case Languages.Portuguese: 
					{
						return "Erro durante a descompressão.\n";
					}
					case Languages.Brazilian: 
					{
						return "Erro durante descompressão.\n";
					}
					case Languages.Japanese: 
					{
						return "解凍時にエラーが発生しました。\n";
					}
					// The Arabic entry puts its line break at the start instead of the end, so
					// text appended after it continues on the same line.
					case Languages.Arabic: 
					{
						return "\n حصل خطا اثناء علمية الضغط";
					}
					case Languages.Italian: 
					{
						return "Errore durante la compressione.\n";
					}
					case Languages.Ukrainian: 
					{
						return "Помилка під час розпакування.\n";
					}
					// The Polish and Danish entries have no trailing line break, so appended text
					// runs on directly after them.
					case Languages.Polish: 
					{
						return "Błąd podczas dekompresji";
					}
					case Languages.Danish: 
					{
						return "Udpakningsfejl.";
					}
					case Languages.Hungarian: 
					{
						return "Hiba történt a kicsomagolás során.\n";
					}
					case Languages.Dutch: 
					{
						return "Fout tijdens het decomprimeren.\n";
					}
					case Languages.Swedish: 
					{
						return "Fel vid dekomprimering.\n";
					}
					case Languages.Czech: 
					{
						return "Chyba v průběhu rozbalování.\n";
					}
					case Languages.Norwegian: 
					{
						return "Feil under dekomprimering.\n";
					}
					case Languages.Vietnamese: 
					{
						return "Lỗi khi giải nén.\n";
					}
					case Languages.Korean: 
					{
						return "압축을 푸는 중 오류가 발생했습니다.\n";
					}
					case Languages.French: 
					{
						return "Erreur lors de la décompression.\n";
					}
					default: 
					{
						return "Error during decompression.\n";
					}
				}
			}
		}

		/// <summary>
		/// Question-form hint that suggests retrying with protection software disabled; several
		/// languages mention a firewall rather than an antivirus, so the wording differs by
		/// language.
		/// </summary>
		public static string MayBeShouldYouTryAgainWithYourAntivirusDisabled
		{ 
			get  {
				switch (lang)
				{
					case Languages.Spanish: 
					{
						return "¿Podría intentarlo nuevamente con el antivirus desactivado?";
					}
					case Languages.Chinese: 
					{
						return "或许你应再试试禁用你的防火墙?";
					}
					case Languages.ChineseTrad: 
					{
						// Traditional Chinese ends with two question marks, which callers receive
						// unchanged.
						return "或許你應再試試關閉你的防火牆??";
					}
					case Languages.German: 
					{
						return "Vielleicht sollten Sie es nochmals mit deaktivierter antivirus versuchen?";
					}
					case Languages.Turkish: 
					{
						return "Güvenlik duvarınızı pasifleştirerek tekrar denemeniz gerekebilir?";
					}
					case Languages.Georgian: 
					{
						return "გამორთეთ ქსელის ფარი და სცადეთ ხელახლა";
					}
					case Languages.Russian: 
					{
						return "Может быть Вы попробуете снова с выключенным брандмауэром?";
					}
					case Languages.Portuguese: 
					{
						return "Talvez deva tentar de novo com o seu antivirus desligado?";
					}
					case Languages.Brazilian: 
					{
						return "Talvez você deva tentar de novo com seu antivirus desabilitado?";
					}
					case Languages.Japanese: 
					{
						return "ファイヤーウォールを無効にしてからもう一度試してください";
					}
					case Languages.Arabic: 
					{
						return "ربما حاول مرة اخرى مع جدار الحماية معطل؟";
					}
					case Languages.Italian: 
					{
						return "Magari puoi provare ancora con il tuo antivirus disabilitato?";
					}
					case Languages.Ukrainian: 
					{
						return "Можливо Ви спробуєте знову із вимкненим брандмауером?";
					}
					case Languages.Polish: 
					{
						return "Może należałoby spróbować ponownie z wyłączoną zaporą ogniową?";
					}
					case Languages.Danish: 
					{
						// Danish puts a space before its question mark, as French does in its
						// entry.
						return "Deaktivér din firewall og prøv igen ?";
					}
					case Languages.Hungarian: 
					{
						return "Esetleg újra megpróbálhatnád a tűzfal kikapcsolása után?";
					}
					case Languages.Dutch: 
					{
						return "Misschien kunt u het nog eens proberen met uitgeschakelde firewall?";
					}
					case Languages.Swedish: 
					{
						return "Kanske ska du försöka igen med din brandvägg inaktiverad?";
					}
					case Languages.Czech: 
					{
						return "Co to zkusit znovu s vypnutým firewallem?";
					}
					case Languages.Norwegian: 
					{
						return "Kanskje du bør forsøke igjen med antivirusprogrammet deaktivert?";
					}
					case Languages.Vietnamese: 
					{
						return "Bạn có thể thử lại sau khi tạm tắt phần mềm diệt virus không?";
					}
					case Languages.Korean: 
					{
						return "백신을 일시적으로 끈 후 다시 시도해 보시겠습니까?";
					}
					case Languages.French: 
					{
						return "Peut-être devriez-vous ré-essayer en désactivant temporairement votre antivirus ?";
					}
					// English hint used when lang has no matching case; unlike the decompression
					// text it has no line break, so a caller wanting separate lines must add one.
					default: 
					{
						return "Maybe should you try again with your antivirus disabled?";
					}
				}
			}
		}
	}
}
