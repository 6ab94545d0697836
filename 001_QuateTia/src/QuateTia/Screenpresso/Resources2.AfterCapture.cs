/*
 * Supplies localized user-interface text as read-only static properties of the partial class
 * Resources2. Most getters switch on the shared `lang` value and return a fixed string literal for
 * one of 23 languages, falling back to English for any other value. Two getters instead build
 * their text from other members of the class: `Minutes`, `ScreenshotRegion` and `SecondShortcut`.
 * Nothing is cached, so every read re-evaluates `lang`, and a language change takes effect on the
 * next property access without any reset call. The covered strings are capture follow-up actions
 * and the labels and messages for a test startup report and a test exception.
 */
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Text for the after-capture step, with no keyboard access marker, unlike the action
		/// labels that follow.
		/// </summary>
		public static string ScreenshotAfterCapture
		{
			get
			{
				// Each switch lists the same languages in the same order, and each case returns
				// directly, so no case falls through to another.
				switch (lang)
				{
					case Languages.Spanish:
						return "Después de la captura";
					case Languages.Chinese:
						return "捕获后";
					case Languages.ChineseTrad:
						return "擷取後";
					case Languages.German:
						return "Nach der Aufnahme";
					case Languages.Turkish:
						return "Yakalamadan sonra";
					case Languages.Georgian:
						return "გადაღების შემდეგ";
					case Languages.Russian:
						return "После захвата";
					case Languages.Portuguese:
						return "Depois da captura";
					// Brazilian repeats the Portuguese text here. Each variant still needs its own
					// case, because a value without a case would get the English default instead.
					case Languages.Brazilian:
						return "Depois da captura";
					case Languages.Japanese:
						return "キャプチャ後";
					case Languages.Arabic:
						return "بعد الالتقاط";
					case Languages.Italian:
						return "Dopo l'acquisizione";
					case Languages.Ukrainian:
						return "Після захоплення";
					case Languages.Polish:
						return "Po przechwyceniu";
					case Languages.Danish:
						return "Efter skærmbilledet";
					case Languages.Hungarian:
						return "Rögzítés után";
					case Languages.Dutch:
						return "Na het vastleggen";
					case Languages.Swedish:
						return "Efter skärmbilden";
					case Languages.Czech:
						return "Po zachycení";
					case Languages.Norwegian:
						return "Etter skjermbildet";
					case Languages.Vietnamese:
						return "Sau khi chụp";
					case Languages.Korean:
						return "캡처 후";
					case Languages.French:
						return "Après la capture";
					// Any `lang` value without a case, including English and any language added to
					// `Languages` later, lands here. New translations must be added to every
					// switch separately.
					default:
						return "After capture";
				}
			}
		}

		/// <summary>
		/// Label for the resize action. The '&amp;' follows the Windows menu-text convention, where
		/// the next character becomes the keyboard access key: in "Resi&amp;ze" the key is z.
		/// </summary>
		public static string ScreenshotResizeImage
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Cambiar &tamaño";
					// Scripts without Latin letters keep the English access letter and append it
					// as "(&Z)". Japanese, Korean and Vietnamese use the same form, so the key is
					// Z in all of them.
					case Languages.Chinese:
						return "调整大小(&Z)";
					case Languages.ChineseTrad:
						return "調整大小(&Z)";
					case Languages.German:
						return "&Größe ändern";
					case Languages.Turkish:
						return "&Yeniden boyutlandır";
					case Languages.Georgian:
						return "&ზომის შეცვლა";
					case Languages.Russian:
						return "&Изменить размер";
					// The access key sits inside the word when the first letter would not suit. In
					// "Redimen&sionar" the key is s, not the first letter.
					case Languages.Portuguese:
						return "Redimen&sionar";
					case Languages.Brazilian:
						return "Redimen&sionar";
					case Languages.Japanese:
						return "サイズ変更(&Z)";
					case Languages.Arabic:
						return "&تغيير الحجم";
					case Languages.Italian:
						return "Ridimen&siona";
					case Languages.Ukrainian:
						return "З&мінити розмір";
					case Languages.Polish:
						return "Zmień &rozmiar";
					case Languages.Danish:
						return "Tilpas &størrelse";
					case Languages.Hungarian:
						return "Át&méretezés";
					case Languages.Dutch:
						return "&Formaat wijzigen";
					case Languages.Swedish:
						return "Ändra &storlek";
					case Languages.Czech:
						return "Změnit &velikost";
					case Languages.Norwegian:
						return "Endre &størrelse";
					case Languages.Vietnamese:
						return "Đổi kích thước (&Z)";
					case Languages.Korean:
						return "크기 조정(&Z)";
					case Languages.French:
						return "Redimen&sionner";
					// This English fallback defines the access letter that the parenthesized
					// variants reuse.
					default:
						return "Resi&ze";
				}
			}
		}

		/// <summary>
		/// Label for applying effects. The access letter is e in English and in the "(&amp;E)"
		/// variants. Other languages choose their own key, such as the Russian letter after the
		/// '&amp;'.
		/// </summary>
		public static string ScreenshotApplyImageEffect
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Aplicar &efectos";
					// Follows the same "(&E)" pattern as the English key letter, so Chinese users
					// press the same key as English users.
					case Languages.Chinese:
						return "应用效果(&E)";
					case Languages.ChineseTrad:
						return "套用效果(&E)";
					case Languages.German:
						return "&Effekte anwenden";
					case Languages.Turkish:
						return "&Efekt uygula";
					case Languages.Georgian:
						return "&ეფექტების გამოყენება";
					case Languages.Russian:
						return "Применить &эффекты";
					case Languages.Portuguese:
						return "Aplicar &efeitos";
					case Languages.Brazilian:
						return "Aplicar &efeitos";
					case Languages.Japanese:
						return "効果を適用する(&E)";
					case Languages.Arabic:
						return "تطبيق &التأثيرات";
					case Languages.Italian:
						return "Applica &effetti";
					case Languages.Ukrainian:
						return "Застосувати &ефекти";
					case Languages.Polish:
						return "Zastosuj &efekty";
					case Languages.Danish:
						return "Anvend &effekter";
					case Languages.Hungarian:
						return "&Effektusok alkalmazása";
					case Languages.Dutch:
						return "&Effecten toepassen";
					case Languages.Swedish:
						return "Tillämpa &effekter";
					case Languages.Czech:
						return "Použít &efekty";
					case Languages.Norwegian:
						return "Bruk &effekter";
					case Languages.Vietnamese:
						return "Áp dụng hiệu ứng (&E)";
					case Languages.Korean:
						return "효과 적용(&E)";
					case Languages.French:
						return "Appliquer des &effets";
					default:
						return "Apply &effects";
				}
			}
		}

		/// <summary>
		/// Label for adding a watermark. Unlike the two previous labels, the Portuguese and
		/// Brazilian texts differ here, so their cases are not interchangeable.
		/// </summary>
		public static string ScreenshotAddWatermark
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Añadir marca de &agua";
					case Languages.Chinese:
						return "添加水印(&W)";
					case Languages.ChineseTrad:
						return "新增浮水印(&W)";
					case Languages.German:
						return "&Wasserzeichen hinzufügen";
					case Languages.Turkish:
						return "&Filigran ekle";
					case Languages.Georgian:
						return "&ჭვირნიშნის დამატება";
					case Languages.Russian:
						return "Добавить &водяной знак";
					// The access key sits on the first word in Portuguese and Brazilian, while
					// Spanish puts it on the last word.
					case Languages.Portuguese:
						return "&Adicionar marca de água";
					case Languages.Brazilian:
						return "&Adicionar marca d'água";
					case Languages.Japanese:
						return "透かしを追加する(&W)";
					case Languages.Arabic:
						return "إضافة &علامة مائية";
					case Languages.Italian:
						return "Aggiungi &filigrana";
					case Languages.Ukrainian:
						return "Додати &водяний знак";
					case Languages.Polish:
						return "Dodaj &znak wodny";
					case Languages.Danish:
						return "Tilføj &vandmærke";
					case Languages.Hungarian:
						return "&Vízjel hozzáadása";
					case Languages.Dutch:
						return "&Watermerk toevoegen";
					case Languages.Swedish:
						return "Lägg till &vattenstämpel";
					case Languages.Czech:
						return "Přidat &vodoznak";
					case Languages.Norwegian:
						return "Legg til &vannmerke";
					case Languages.Vietnamese:
						return "Thêm hình mờ (&W)";
					case Languages.Korean:
						return "워터마크 추가(&W)";
					// French marks the third letter ("fi&ligrane"), so its access key is l, not f.
					case Languages.French:
						return "Ajouter un fi&ligrane";
					default:
						return "Add &watermark";
				}
			}
		}

		/// <summary>
		/// Returns a unit word that follows a number of minutes. Only Korean gets its own literal,
		/// which includes a word meaning "after". Every other language reuses the shared `Minutes`
		/// text.
		/// </summary>
		public static string StopRecordingAfterMinutes
		{
			get
			{
				// Korean is the only special case, so this getter has no switch and no English
				// fallback literal of its own.
				if (lang == Languages.Korean)
				{
					return "분 후";
				}
				// Defers to the `Minutes` member of this partial class. The result therefore
				// follows whatever that member returns for the current `lang`.
				return Minutes;
			}
		}

		/// <summary>
		/// Joins the region label with the second-shortcut text. The result always contains both
		/// parts, and only the separator depends on the language.
		/// </summary>
		public static string ScreenshotRegionSecondShortcut
		{
			get
			{
				// Korean joins the two parts with nothing between them. For example, parts "X" and
				// "Y" give "XY".
				if (lang == Languages.Korean)
				{
					return ScreenshotRegion + SecondShortcut;
				}
				// Every other language puts exactly one space between the parts. For example, "X"
				// and "Y" give "X Y". If either part is empty, the space is still added.
				return ScreenshotRegion + " " + SecondShortcut;
			}
		}

		/// <summary>
		/// Label for the action that produces a test startup report. It has no '&amp;', so no
		/// access key is defined for it in any language.
		/// </summary>
		public static string GenerateTestStartupReport
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Generar informe de inicio de prueba";
					case Languages.Chinese:
						return "生成测试启动报告";
					case Languages.ChineseTrad:
						return "產生測試啟動報告";
					case Languages.German:
						return "Test-Startbericht erstellen";
					case Languages.Turkish:
						return "Test başlangıç raporu oluştur";
					case Languages.Georgian:
						return "სატესტო გაშვების ანგარიშის შექმნა";
					case Languages.Russian:
						return "Создать тестовый отчет о запуске";
					case Languages.Portuguese:
						return "Gerar relatório de arranque de teste";
					// The Brazilian and Portuguese texts use different words for startup, so these
					// two cases are kept apart, unlike the first two properties.
					case Languages.Brazilian:
						return "Gerar relatório de inicialização de teste";
					case Languages.Japanese:
						return "テスト起動レポートを生成";
					case Languages.Arabic:
						return "إنشاء تقرير بدء تشغيل تجريبي";
					case Languages.Italian:
						return "Genera rapporto di avvio di prova";
					case Languages.Ukrainian:
						return "Створити тестовий звіт про запуск";
					case Languages.Polish:
						return "Generuj testowy raport uruchomienia";
					case Languages.Danish:
						return "Generér teststartrapport";
					case Languages.Hungarian:
						return "Teszt indítási jelentés létrehozása";
					case Languages.Dutch:
						return "Testopstartrapport genereren";
					case Languages.Swedish:
						return "Generera teststartrapport";
					case Languages.Czech:
						return "Vygenerovat testovací zprávu o spuštění";
					case Languages.Norwegian:
						return "Generer teststartrapport";
					case Languages.Vietnamese:
						return "Tạo báo cáo khởi động thử nghiệm";
					case Languages.Korean:
						return "테스트 시작 보고서 생성";
					case Languages.French:
						return "Générer un rapport de démarrage de test";
					default:
						return "Generate Test Startup Report";
				}
			}
		}

		/// <summary>
		/// Label for raising a test exception. As with the startup report label, no translation
		/// carries an access key.
		/// </summary>
		public static string GenerateTestException
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Generar excepción de prueba";
					case Languages.Chinese:
						return "生成测试异常";
					case Languages.ChineseTrad:
						return "產生測試例外狀況";
					case Languages.German:
						return "Testausnahme auslösen";
					case Languages.Turkish:
						return "Test özel durumu oluştur";
					case Languages.Georgian:
						return "სატესტო გამონაკლისის შექმნა";
					case Languages.Russian:
						return "Создать тестовое исключение";
					case Languages.Portuguese:
						return "Gerar exceção de teste";
					case Languages.Brazilian:
						return "Gerar exceção de teste";
					case Languages.Japanese:
						return "テスト例外を生成";
					case Languages.Arabic:
						return "إنشاء استثناء تجريبي";
					case Languages.Italian:
						return "Genera eccezione di prova";
					case Languages.Ukrainian:
						return "Створити тестовий виняток";
					case Languages.Polish:
						return "Generuj wyjątek testowy";
					case Languages.Danish:
						return "Generér testundtagelse";
					case Languages.Hungarian:
						return "Tesztkivétel létrehozása";
					case Languages.Dutch:
						return "Testuitzondering genereren";
					case Languages.Swedish:
						return "Generera testundantag";
					case Languages.Czech:
						return "Vygenerovat testovací výjimku";
					case Languages.Norwegian:
						return "Generer testunntak";
					case Languages.Vietnamese:
						return "Tạo ngoại lệ thử nghiệm";
					case Languages.Korean:
						return "테스트 예외 생성";
					case Languages.French:
						return "Générer une exception de test";
					default:
						return "Generate Test Exception";
				}
			}
		}

		/// <summary>
		/// Confirmation shown once the test startup report has been sent. Each translation is a
		/// full sentence ending in its language's full stop.
		/// </summary>
		public static string TestStartupReportSent
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Se envió el informe de inicio de prueba.";
					case Languages.Chinese:
						return "已发送测试启动报告。";
					case Languages.ChineseTrad:
						return "已傳送測試啟動報告。";
					case Languages.German:
						return "Der Test-Startbericht wurde gesendet.";
					case Languages.Turkish:
						return "Test başlangıç raporu gönderildi.";
					case Languages.Georgian:
						return "სატესტო გაშვების ანგარიში გაიგზავნა.";
					case Languages.Russian:
						return "Тестовый отчет о запуске отправлен.";
					case Languages.Portuguese:
						return "O relatório de arranque de teste foi enviado.";
					case Languages.Brazilian:
						return "O relatório de inicialização de teste foi enviado.";
					case Languages.Japanese:
						return "テスト起動レポートを送信しました。";
					case Languages.Arabic:
						return "تم إرسال تقرير بدء التشغيل التجريبي.";
					case Languages.Italian:
						return "Il rapporto di avvio di prova è stato inviato.";
					case Languages.Ukrainian:
						return "Тестовий звіт про запуск надіслано.";
					case Languages.Polish:
						return "Testowy raport uruchomienia został wysłany.";
					case Languages.Danish:
						return "Teststartrapporten blev sendt.";
					case Languages.Hungarian:
						return "A teszt indítási jelentés elküldve.";
					case Languages.Dutch:
						return "Het testopstartrapport is verzonden.";
					case Languages.Swedish:
						return "Teststartrapporten har skickats.";
					case Languages.Czech:
						return "Testovací zpráva o spuštění byla odeslána.";
					case Languages.Norwegian:
						return "Teststartrapporten ble sendt.";
					case Languages.Vietnamese:
						return "Đã gửi báo cáo khởi động thử nghiệm.";
					case Languages.Korean:
						return "테스트 시작 보고서를 보냈습니다.";
					case Languages.French:
						return "Le rapport de démarrage de test a été envoyé.";
					default:
						return "The test startup report was sent.";
				}
			}
		}

		/// <summary>
		/// Failure message for the test startup report. Each translation has two sentences, the
		/// failure and then a hint to check the connection and administrator restrictions, in that
		/// order.
		/// </summary>
		public static string TestStartupReportFailed
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "No se pudo enviar el informe de inicio de prueba. Compruebe la conexión y las restricciones del administrador.";
					case Languages.Chinese:
						return "无法发送测试启动报告。请检查你的连接和管理员限制。";
					case Languages.ChineseTrad:
						return "無法傳送測試啟動報告。請檢查您的連線和系統管理員限制。";
					case Languages.German:
						return "Der Test-Startbericht konnte nicht gesendet werden. Prüfen Sie Ihre Verbindung und die Einschränkungen Ihres Administrators.";
					case Languages.Turkish:
						return "Test başlangıç raporu gönderilemedi. Bağlantınızı ve yönetici kısıtlamalarını denetleyin.";
					case Languages.Georgian:
						return "სატესტო გაშვების ანგარიშის გაგზავნა ვერ მოხერხდა. შეამოწმეთ კავშირი და ადმინისტრატორის შეზღუდვები.";
					case Languages.Russian:
						return "Не удалось отправить тестовый отчет о запуске. Проверьте подключение и ограничения, заданные администратором.";
					case Languages.Portuguese:
						return "Não foi possível enviar o relatório de arranque de teste. Verifique a sua ligação e as restrições do administrador.";
					case Languages.Brazilian:
						return "Não foi possível enviar o relatório de inicialização de teste. Verifique sua conexão e as restrições do administrador.";
					case Languages.Japanese:
						return "テスト起動レポートを送信できませんでした。接続と管理者による制限を確認してください。";
					case Languages.Arabic:
						return "تعذر إرسال تقرير بدء التشغيل التجريبي. تحقق من الاتصال وقيود المسؤول.";
					case Languages.Italian:
						return "Impossibile inviare il rapporto di avvio di prova. Controllare la connessione e le restrizioni dell'amministratore.";
					case Languages.Ukrainian:
						return "Не вдалося надіслати тестовий звіт про запуск. Перевірте підключення та обмеження, встановлені адміністратором.";
					case Languages.Polish:
						return "Nie można wysłać testowego raportu uruchomienia. Sprawdź połączenie i ograniczenia administratora.";
					case Languages.Danish:
						return "Teststartrapporten kunne ikke sendes. Kontrollér din forbindelse og administratorens begrænsninger.";
					case Languages.Hungarian:
						return "A teszt indítási jelentés nem küldhető el. Ellenőrizze a kapcsolatot és a rendszergazdai korlátozásokat.";
					case Languages.Dutch:
						return "Het testopstartrapport kan niet worden verzonden. Controleer uw verbinding en de beperkingen van uw beheerder.";
					case Languages.Swedish:
						return "Teststartrapporten kunde inte skickas. Kontrollera anslutningen och administratörens begränsningar.";
					case Languages.Czech:
						return "Testovací zprávu o spuštění nelze odeslat. Zkontrolujte připojení a omezení nastavená správcem.";
					case Languages.Norwegian:
						return "Teststartrapporten kunne ikke sendes. Kontroller tilkoblingen og administratorens begrensninger.";
					case Languages.Vietnamese:
						return "Không thể gửi báo cáo khởi động thử nghiệm. Kiểm tra kết nối và các hạn chế của quản trị viên.";
					case Languages.Korean:
						return "테스트 시작 보고서를 보내지 못했습니다. 연결과 관리자 제한을 확인하세요.";
					// The French text uses a typographic apostrophe, while other translations such
					// as Italian use the plain ASCII apostrophe. Any code that compares these
					// strings must keep that difference in mind.
					case Languages.French:
						return "Le rapport de démarrage de test n’a pas pu être envoyé. Vérifiez votre connexion et les restrictions de votre administrateur.";
					default:
						return "The test startup report could not be sent. Check your connection and administrator restrictions.";
				}
			}
		}

		/// <summary>
		/// Explanatory text for the error-reporting dialog when it is opened by the test exception.
		/// It tells the user that no real application error took place.
		/// </summary>
		public static string TestExceptionDescription
		{
			get
			{
				switch (lang)
				{
					case Languages.Spanish:
						return "Esta es una prueba del cuadro de diálogo de informe de errores. No se ha producido ningún error real en la aplicación.";
					case Languages.Chinese:
						return "这是对错误报告对话框的测试。应用程序并未实际发生错误。";
					case Languages.ChineseTrad:
						return "這是錯誤報告對話方塊的測試。應用程式並未實際發生錯誤。";
					case Languages.German:
						return "Dies ist ein Test des Fehlerberichtsdialogs. Es ist kein tatsächlicher Anwendungsfehler aufgetreten.";
					case Languages.Turkish:
						return "Bu, hata raporlama iletişim kutusunun bir testidir. Gerçek bir uygulama hatası oluşmadı.";
					case Languages.Georgian:
						return "ეს არის შეცდომის შეტყობინების ფანჯრის ტესტი. აპლიკაციის რეალური შეცდომა არ მომხდარა.";
					case Languages.Russian:
						return "Это проверка окна отчета об ошибках. Реальной ошибки приложения не произошло.";
					case Languages.Portuguese:
						return "Este é um teste da caixa de diálogo de relatório de erros. Não ocorreu nenhum erro real na aplicação.";
					case Languages.Brazilian:
						return "Este é um teste da caixa de diálogo de relatório de erros. Nenhum erro real ocorreu no aplicativo.";
					case Languages.Japanese:
						return "これはエラー報告ダイアログのテストです。実際のアプリケーション エラーは発生していません。";
					case Languages.Arabic:
						return "هذا اختبار لمربع حوار الإبلاغ عن الأخطاء. لم يحدث أي خطأ فعلي في التطبيق.";
					case Languages.Italian:
						return "Questo è un test della finestra di segnalazione degli errori. Non si è verificato alcun errore reale dell'applicazione.";
					case Languages.Ukrainian:
						return "Це перевірка вікна звіту про помилки. Справжньої помилки програми не сталося.";
					case Languages.Polish:
						return "To jest test okna raportowania błędów. Nie wystąpił żaden rzeczywisty błąd aplikacji.";
					case Languages.Danish:
						return "Dette er en test af dialogboksen til fejlrapportering. Der opstod ingen egentlig programfejl.";
					case Languages.Hungarian:
						return "Ez a hibajelentési párbeszédpanel tesztje. Valódi alkalmazáshiba nem történt.";
					case Languages.Dutch:
						return "Dit is een test van het dialoogvenster voor foutrapportage. Er is geen echte toepassingsfout opgetreden.";
					case Languages.Swedish:
						return "Det här är ett test av dialogrutan för felrapportering. Inget verkligt programfel inträffade.";
					case Languages.Czech:
						return "Toto je test dialogového okna pro hlášení chyb. Ve skutečnosti k žádné chybě aplikace nedošlo.";
					case Languages.Norwegian:
						return "Dette er en test av dialogboksen for feilrapportering. Det oppstod ingen faktisk programfeil.";
					case Languages.Vietnamese:
						return "Đây là thử nghiệm hộp thoại báo lỗi. Không có lỗi ứng dụng thực sự xảy ra.";
					case Languages.Korean:
						return "오류 보고 대화 상자를 테스트하는 중입니다. 실제 응용 프로그램 오류는 발생하지 않았습니다.";
					case Languages.French:
						return "Ceci est un test du dialogue de signalement d’erreur. Aucune erreur réelle ne s’est produite.";
					// The English fallback ends the last switch. Every switch-based getter returns
					// a non-null literal for every possible `lang` value.
					default:
						return "This is a test of the error reporting dialog. No actual application error occurred.";
				}
			}
		}
	}
}
