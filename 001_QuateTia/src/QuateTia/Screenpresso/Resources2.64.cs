/*
 * Supplies translated interface text as static read-only properties of the partial class
 * Resources2, with the using alias letting each case label name a Settings.Langs value as
 * Languages. Almost every property works the same way: on each read it switches on lang and
 * returns a fixed literal for that language. Any value that has no case of its own gets the
 * English text from the default arm. Nothing is cached or written, so the properties share no
 * state beyond lang and can be read in any order. Two expression-bodied properties build their
 * text from other members of the class instead of from literals, and change the result only for
 * Korean.
 */
using Languages = QuateTia.Screenpresso.Properties.Settings.Langs;

namespace QuateTia.Screenpresso
{
    public static partial class Resources2
    {
        /// <summary>
        /// Text for the after-capture entry. Unlike the resize, effects and watermark entries that
        /// follow, none of its translations contains an ampersand, so this text marks no access key
        /// in any language.
        /// </summary>
        public static string ScreenshotAfterCapture
        {
            // The getter builds its answer on every read and keeps nothing. A change to lang
            // therefore shows up on the next read, but a caller that stored an earlier result
            // keeps the old language until it reads the property again.
            get
            {
                // Cases are matched by enum value, so their order does not affect the result. Each
                // case returns at once, so no arm can fall into the next one. For example, with
                // lang set to Languages.German the getter returns "Nach der Aufnahme" and does not
                // look at the other cases.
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
                    // Portuguese has no statements of its own, so it shares the Brazilian return
                    // below through stacked case labels. Both variants get "Depois da captura".
                    // Giving them different text means adding a separate return under Portuguese,
                    // as the watermark and startup-report properties do.
                    case Languages.Portuguese:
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
                    // Besides English, this arm catches every Languages value not named above,
                    // including any added to the enum later without a case here. Such a value gets
                    // "After capture" instead of an empty string or an exception.
                    default:
                        return "After capture";
                }
            }
        }

        /// <summary>
        /// Text for the resize entry. In these strings a single ampersand comes just before the
        /// letter the text marks as its access key, so the ampersand is part of the markup and not
        /// text to display. Translators choose that letter, which is why it moves around: Spanish
        /// marks "t" in "tamaño", German marks "G", and Hungarian marks "m" in the middle of
        /// "Átméretezés".
        /// </summary>
        public static string ScreenshotResizeImage
        {
            get
            {
                // Same per-read switch as in ScreenshotAfterCapture. Every language listed there
                // also appears here, and Portuguese and Brazilian again share one string.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Cambiar &tamaño";
                    // In Chinese, Traditional Chinese, Japanese, Korean and Vietnamese, the
                    // translated word has no Latin letter to mark. So the key is added at the end
                    // in parentheses as "(&Z)", which matches the Z marked in the English default
                    // "Resi&ze".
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
                    case Languages.Portuguese:
                    case Languages.Brazilian:
                        // "Redimen&sionar" marks "s", so Portuguese and Brazilian, which share
                        // this string, use a different key from the English Z.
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
                    // Vietnamese uses Latin script but still adds "(&Z)" after a space, the same
                    // way the Chinese, Japanese and Korean entries do. It does not mark a letter
                    // inside "Đổi kích thước".
                    case Languages.Vietnamese:
                        return "Đổi kích thước (&Z)";
                    case Languages.Korean:
                        return "크기 조정(&Z)";
                    case Languages.French:
                        return "Redimen&sionner";
                    // The English fallback marks "z" as the key. The appended "(&Z)" forms above
                    // repeat this letter in upper case.
                    default:
                        return "Resi&ze";
                }
            }
        }

        /// <summary>
        /// Text for the apply-effects entry. The access key is "e" in most languages, taken from
        /// the local word for effects. The languages that append a parenthesised key use
        /// "(&amp;E)", which matches the English "Apply &amp;effects".
        /// </summary>
        public static string ScreenshotApplyImageEffect
        {
            get
            {
                // Another independent switch on lang. Changing the language list means editing
                // every property in this class separately, because each switch keeps its own copy
                // of the cases.
                switch (lang)
                {
                    case Languages.Spanish:
                        return "Aplicar &efectos";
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
                    case Languages.Brazilian:
                        return "Aplicar &efeitos";
                    case Languages.Japanese:
                        return "効果を適用する(&E)";
                    // In the Arabic text the ampersand comes before the second word, "التأثيرات",
                    // so the marked character is the first letter of that word and not a Latin
                    // letter.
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
        /// Text for the watermark entry. This is the first property in this group where Portuguese
        /// and Brazilian stop sharing a string, so each gets its own case and return.
        /// </summary>
        public static string ScreenshotAddWatermark
        {
            get
            {
                // Same switch shape as the properties above. The difference here is that the
                // Portuguese and Brazilian labels each have their own return, with no stacking.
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
                    // European Portuguese writes "marca de água" while Brazilian uses the
                    // contracted "marca d'água". Both mark "A" of "Adicionar". Stacking these
                    // labels again would give one variant the other's spelling.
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
                        // As in the other entries, Vietnamese appends "(&W)" after a space, while
                        // the Chinese, Japanese and Korean forms append it with no space.
                        return "Thêm hình mờ (&W)";
                    case Languages.Korean:
                        return "워터마크 추가(&W)";
                    // French marks "l" inside "filigrane" ("fi&ligrane") instead of the first
                    // letter. The English default marks "w" in "&watermark".
                    case Languages.French:
                        return "Ajouter un fi&ligrane";
                    default:
                        return "Add &watermark";
                }
            }
        }

        /// <summary>
        /// Only Korean has its own literal here, "분 후". Every other value, including the languages
        /// listed in the properties above, returns whatever the Minutes property of this class
        /// gives. As a result, only the Korean text differs from Minutes. Any other language that
        /// needs different wording needs a new arm above the discard pattern.
        /// </summary>
        public static string StopRecordingAfterMinutes => lang switch
        {
            Languages.Korean => "분 후",
            _ => Minutes,
        };

        /// <summary>
        /// Joins the ScreenshotRegion and SecondShortcut texts of this class. Korean concatenates
        /// them directly, and every other language puts one space between them. For example, with
        /// parts "X" and "Y" the Korean result is "XY" and any other is "X Y". Because C# string
        /// concatenation treats a null operand as empty, a null part leaves the other part with,
        /// outside Korean, a stray space.
        /// </summary>
        public static string ScreenshotRegionSecondShortcut => lang switch
        {
            Languages.Korean => ScreenshotRegion + SecondShortcut,
            _ => ScreenshotRegion + " " + SecondShortcut,
        };

        /// <summary>
        /// Text for the diagnostic command that generates a test startup report. None of these
        /// strings contains an ampersand, so unlike the image entries above it marks no access key.
        /// </summary>
        public static string GenerateTestStartupReport
        {
            get
            {
                // Follows the same switch pattern. Portuguese and Brazilian are split again
                // because the two variants use different words for startup.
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
                        // European Portuguese says "arranque" and Brazilian says "inicialização"
                        // for startup. The same split is repeated in TestStartupReportSent and
                        // TestStartupReportFailed, so a change to one wording should be carried
                        // across all three.
                        return "Gerar relatório de arranque de teste";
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
        /// Text for the diagnostic command that raises a test error. Portuguese and Brazilian share
        /// one string here, so their wordings match in this property even though the startup-report
        /// texts differ.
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
                        // German uses "auslösen" (trigger) instead of a literal "generate". This
                        // is the only language in this property whose verb does not follow the
                        // English "Generate".
                        return "Testausnahme auslösen";
                    case Languages.Turkish:
                        return "Test özel durumu oluştur";
                    case Languages.Georgian:
                        return "სატესტო გამონაკლისის შექმნა";
                    case Languages.Russian:
                        return "Создать тестовое исключение";
                    case Languages.Portuguese:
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
        /// Confirmation text reporting that the test startup report went out. It is the success
        /// counterpart of TestStartupReportFailed. Nothing in this property decides which of the
        /// two is shown. Every translation is a full sentence ending in its script's full stop,
        /// such as "。" for Chinese and Japanese.
        /// </summary>
        public static string TestStartupReportSent
        {
            get
            {
                // Same per-read switch. Portuguese and Brazilian have separate returns that keep
                // the "arranque" and "inicialização" wording of GenerateTestStartupReport.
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
        /// Failure text made of two sentences: the first says the report could not be sent, and the
        /// second tells the reader to check the connection and administrator restrictions. Every
        /// translation keeps both parts, so a change to the English default should be carried into
        /// each case.
        /// </summary>
        public static string TestStartupReportFailed
        {
            get
            {
                // Same switch pattern, with Portuguese and Brazilian returned separately, matching
                // the two properties before it.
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
                    // This French string uses the typographic apostrophe (’) in "n’a", while the
                    // Italian strings use the straight apostrophe ('). A text search for one
                    // character will not find the other.
                    case Languages.French:
                        return "Le rapport de démarrage de test n’a pas pu être envoyé. Vérifiez votre connexion et les restrictions de votre administrateur.";
                    default:
                        return "The test startup report could not be sent. Check your connection and administrator restrictions.";
                }
            }
        }

        /// <summary>
        /// Explanatory text saying that the error dialog is only being tested and that no real
        /// application error happened. Like the startup-report texts, every translation is made of
        /// full sentences with no access-key markup.
        /// </summary>
        public static string TestExceptionDescription
        {
            get
            {
                // Last switch in this group. It has the same arms and the same English fallback as
                // the others, and Portuguese and Brazilian are returned separately here.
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
                    // Like TestStartupReportFailed, the French text uses typographic apostrophes
                    // in "d’erreur" and "s’est". It also leaves out "de l'application" from its
                    // second sentence, which the English default includes.
                    case Languages.French:
                        return "Ceci est un test du dialogue de signalement d’erreur. Aucune erreur réelle ne s’est produite.";
                    default:
                        return "This is a test of the error reporting dialog. No actual application error occurred.";
                }
            }
        }
    }
}
