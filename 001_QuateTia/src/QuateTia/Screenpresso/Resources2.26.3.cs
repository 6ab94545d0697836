using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
namespace QuateTia.Screenpresso
{
	public static partial class Resources2
	{
		/// <summary>
		/// Every property in this class follows one pattern. Each read switches on Resources2.lang
		/// and returns a literal for that language, with the English text in the default branch.
		/// Nothing is cached, so a change to lang affects the next read, while strings already read
		/// keep their old language.
		/// </summary>
		public static string FailedToStopOtherInstancesOfTheSoftware
		{
			get
			{
				// This reads the selected language on every access, so two reads can return
				// different languages if lang changes between them.
				switch (Resources2.lang)
				{
				case Resources2.Languages.Spanish:
					return "Fallo al detener otras instancias del programa.";
				case Resources2.Languages.Chinese:
					return "无法停止部分软件操作。";
				case Resources2.Languages.ChineseTrad:
					return "無法停用部份軟體操作.";
				case Resources2.Languages.German:
					return "Andere laufenden Instanzen des Programms konnten nicht beendet werden.";
				case Resources2.Languages.Turkish:
					return "Yazılımın diğer kopyası durdurulamadı.";
				case Resources2.Languages.Georgian:
					return "პროგრამის სხვა ასლების გათიშვა არ მოხერხდა.";
				case Resources2.Languages.Russian:
					return "Не удалось остановить все копии программы.";
				case Resources2.Languages.Portuguese:
					return "Falha ao parar outras instâncias do programa.";
				// Brazilian has its own case even where its text matches Portuguese, so either one
				// can be edited without changing the other.
				case Resources2.Languages.Brazilian:
					return "Falha ao parar outras instâncias do programa.";
				case Resources2.Languages.Japanese:
					return "他の作業を停止できませんでした。";
				case Resources2.Languages.Arabic:
					return "فشل في ايقاف البرامج المشابهة";
				case Resources2.Languages.Italian:
					return "Impossibile fermare le altre istanze del software.";
				case Resources2.Languages.Ukrainian:
					return "Не вдалось зупинити інші екземпляри програми.";
				case Resources2.Languages.Polish:
					return "Błąd zatrzymania innych procesów programu.";
				case Resources2.Languages.Danish:
					return "Kunne ikke stoppe kørende forekomster af programmet.";
				case Resources2.Languages.Hungarian:
					return "A szoftver egyéb példányainak leállítása nem sikerült.";
				case Resources2.Languages.Dutch:
					return "Er zijn nog andere onderdelen van het programma actief die niet gestopt konden worden.";
				case Resources2.Languages.Swedish:
					return "Misslyckades med att stoppa andra instanser av programvaran.";
				case Resources2.Languages.Czech:
					return "Zastavení ostatních instancí programu selhalo.";
				case Resources2.Languages.Norwegian:
					return "Kunne ikke stoppe andre forekomster av programvaren.";
				case Resources2.Languages.Vietnamese:
					return "Không thể dừng các phiên bản phần mềm khác đang chạy.";
				case Resources2.Languages.Korean:
					return "실행 중인 다른 소프트웨어 인스턴스를 종료하지 못했습니다.";
				case Resources2.Languages.French:
					return "Impossible d'arrêter les autres instances du logiciel.";
				// The default branch covers English and any Languages value that has no case here.
				// A newly added language shows English until a case is added to each property.
				default:
					return "Failed to stop other instances of the software.";
				}
			}
		}

		/// <summary>
		/// This is a plain message with no placeholders, so it can be shown as is.
		/// </summary>
		public static string FailedToSetAutostart
		{
			get
			{
				switch (Resources2.lang)
				{
				case Resources2.Languages.Spanish:
					return "Fallo al establecer el autoarranque.";
				case Resources2.Languages.Chinese:
					return "设定自动运行失败。";
				case Resources2.Languages.ChineseTrad:
					return "設定自動啟動失敗.";
				case Resources2.Languages.German:
					return "Automatischer Start konnte nicht eingerichtet werden.";
				case Resources2.Languages.Turkish:
					return "Otomatik başlatma ayarlanamadı.";
				case Resources2.Languages.Georgian:
					return "პროგრამის ავტოგაშვების მენიუში დამატება არ მოხერხდა.";
				case Resources2.Languages.Russian:
					return "Не удалось добавить программу в автозагрузку.";
				case Resources2.Languages.Portuguese:
					return "Falha ao configurar arranque automático.";
				case Resources2.Languages.Brazilian:
					return "Falha ao configurar o início automático.";
				case Resources2.Languages.Japanese:
					return "自動起動の設定が失敗しました。";
				case Resources2.Languages.Arabic:
					return "فشل في تطبيق التشغيل التلقائي";
				case Resources2.Languages.Italian:
					return "Fallita la configurazione per l'avvio automatico.";
				case Resources2.Languages.Ukrainian:
					return "Не вдалось встановити автозапуск програми.";
				case Resources2.Languages.Polish:
					return "Błąd dodawania do autostartu.";
				case Resources2.Languages.Danish:
					return "Kunne ikke oprette automatisk start.";
				case Resources2.Languages.Hungarian:
					return "Automatikus indítás beállítása nem sikerült.";
				case Resources2.Languages.Dutch:
					return "Automatisch starten is mislukt.";
				case Resources2.Languages.Swedish:
					return "Misslyckades med att ange autostart.";
				case Resources2.Languages.Czech:
					return "Nastavení automatického spuštění selhalo.";
				case Resources2.Languages.Norwegian:
					return "Innstilling av autostart feilet.";
				case Resources2.Languages.Vietnamese:
					return "Không thể thiết lập khởi động tự động.";
				case Resources2.Languages.Korean:
					return "자동 시작을 설정하지 못했습니다.";
				case Resources2.Languages.French:
					return "Impossible de configurer le démarrage automatique.";
				default:
					return "Failed to set autostart.";
				}
			}
		}

		/// <summary>
		/// Only one word or short phrase is returned, without punctuation, so callers can use it as
		/// a caption or button text.
		/// </summary>
		public static string Install
		{
			get
			{
				switch (Resources2.lang)
				{
				case Resources2.Languages.Spanish:
					return "Instalación";
				case Resources2.Languages.Chinese:
					return "安装";
				case Resources2.Languages.ChineseTrad:
					return "安裝";
				case Resources2.Languages.German:
					return "Installieren";
				case Resources2.Languages.Turkish:
					return "Yükleme";
				case Resources2.Languages.Georgian:
					return "ინსტალაცია";
				case Resources2.Languages.Russian:
					return "Установка";
				case Resources2.Languages.Portuguese:
					return "Instalação";
				case Resources2.Languages.Brazilian:
					return "Instalação";
				case Resources2.Languages.Japanese:
					return "インストール";
				case Resources2.Languages.Arabic:
					return "تثبيت";
				case Resources2.Languages.Italian:
					return "Installa";
				case Resources2.Languages.Ukrainian:
					return "Встановлення";
				case Resources2.Languages.Polish:
					return "Instaluj";
				case Resources2.Languages.Danish:
					return "Installér";
				case Resources2.Languages.Hungarian:
					return "Telepítés";
				case Resources2.Languages.Dutch:
					return "Installeren";
				case Resources2.Languages.Swedish:
					return "Installera";
				case Resources2.Languages.Czech:
					return "Instalovat";
				case Resources2.Languages.Norwegian:
					return "Installer";
				case Resources2.Languages.Vietnamese:
					return "Cài đặt";
				case Resources2.Languages.Korean:
					return "설치";
				case Resources2.Languages.French:
					return "Installation";
				default:
					return "Install";
				}
			}
		}

		/// <summary>
		/// This is a composite format string with two indexed placeholders: {0} is shown as the
		/// item being uninstalled and {1} as where to download it again. Callers must pass both
		/// arguments to string.Format. With only one argument, the {1} index is out of range and
		/// string.Format throws FormatException. For example, Format(text, "App", "site") fills
		/// both.
		/// </summary>
		public static string DoYouWantToUninstall0ToReinstallDownloadThisSoftwareFrom1
		{
			get
			{
				switch (Resources2.lang)
				{
				// Each translation carries its own line breaks. A blank line separates the
				// question from the download hint, and {1} sits on its own line.
				case Resources2.Languages.Spanish:
					return "¿Quiere desinstalar {0} ?\n\nPara reinstalar, descargue el software desde\n{1}";
				case Resources2.Languages.Chinese:
					return "是否卸载。{0} ?\n\n重新安装请从\n{1} 下载软件";
				case Resources2.Languages.ChineseTrad:
					return "是否移除 {0}?\n\n如果要重新安裝請到\n{1} 下載軟體";
				case Resources2.Languages.German:
					return "Möchten Sie {0} deinstallieren?\n\nFür eine erneute Installation laden Sie die Software von\n{1}";
				case Resources2.Languages.Turkish:
					return "{0}'yu kaldırmak istiyor musunuz ?\n\nTekrar yüklemek için uygulamayı\n{1} adresinden indiriniz.";
				case Resources2.Languages.Georgian:
					return "გსურთ, {0}–ს დეინსტალაცია?\n\nხელახალი ინსტალაციისათვის გადმოწერეთ იგი \n{1} –დან";
				case Resources2.Languages.Russian:
					return "Вы хотите деинсталлировать {0} ?\n\nДля повторной установки программы загрузите её с сайта\n{1}";
				case Resources2.Languages.Portuguese:
					return "Deseja desinstalar {0} ?\n\nPara reinstalar, descarregue o programa a partir de \n{1}";
				case Resources2.Languages.Brazilian:
					return "Você deseja desinstalar o {0}?\n\nPara reinstalar, baixe este programa de \n{1}";
				case Resources2.Languages.Japanese:
					return "{0}をアンインストールしますか？\n\n再インストールするには、本ソフトウェアを以下サイトからダウンロードしてください。\n{1}";
				// Here {1} comes before {0} in the text. Placeholders bind by index, not by
				// position, so the same argument order still fills them correctly.
				case Resources2.Languages.Arabic:
					return "{1}\n لاعاده تثبيت ، تحميل هذا البرنامج من \n هل تريد الغاء تثبيت {0} ؟";
				case Resources2.Languages.Italian:
					return "Vuoi disinstallare {0} ?\n\nPer installarlo nuovamente scarica questo programma da \n{1}";
				case Resources2.Languages.Ukrainian:
					return "Чи бажаєте Ви видалити {0}?\n\nЩоб перевстановити програму, завантажте її з\n{1}";
				case Resources2.Languages.Polish:
					return "Chciałbyś odinstalować {0} ?\n\nAby przeinstalować, ściągnij program z\n{1}";
				case Resources2.Languages.Danish:
					return "Vil du afinstallere {0} ?\n\nGeninstallér ved at downloade programmet fra\n{1}";
				case Resources2.Languages.Hungarian:
					return "Biztosan el akarod távolítani a(z) {0}-t?\n\nAz újratelepítéshez töltsd le a programot a\n{1} oldalról";
				case Resources2.Languages.Dutch:
					return "Wilt u {0} deinstalleren ?\n\nom opnieuw te installeren, download de software van\n{1}";
				case Resources2.Languages.Swedish:
					return "Vill du avinstallera {0}?\n\nOm du vill installera om, ladda ner den här programvaran från\n{1}";
				case Resources2.Languages.Czech:
					return "Chcete odinstalovat {0} ?\n\nPro obnovení instalace tohoto programu jej stáhněte z\n{1}";
				case Resources2.Languages.Norwegian:
					return "Vil du avinstallere {0} ?\n\nFor å installere på nytt, last ned denne programvaren fra\n{1}";
				case Resources2.Languages.Vietnamese:
					return "Bạn có muốn gỡ cài đặt {0} không?\n\nĐể cài đặt lại, tải phần mềm từ\n{1}";
				case Resources2.Languages.Korean:
					return "{0}을(를) 제거하시겠습니까?\n\n다시 설치하려면 다음 주소에서 소프트웨어를 다운로드하세요:\n{1}";
				case Resources2.Languages.French:
					return "Voulez-vous désintaller {0} ?\n\nPour réinstaller, téléchargez ce logiciel depuis\n{1}";
				default:
					return "Do you want to uninstall {0} ?\n\nTo reinstall, download this software from\n{1}";
				}
			}
		}

		/// <summary>
		/// This is a plain status message with no placeholders. Some translations end with a period
		/// and others do not.
		/// </summary>
		public static string UninstallSucceed
		{
			get
			{
				switch (Resources2.lang)
				{
				case Resources2.Languages.Spanish:
					return "Desinstalación exitosa.";
				case Resources2.Languages.Chinese:
					return "卸载成功";
				case Resources2.Languages.ChineseTrad:
					return "移除軟件成功";
				case Resources2.Languages.German:
					return "Deinstallation erfolgreich.";
				case Resources2.Languages.Turkish:
					return "Başarıyla kaldırıldı.";
				case Resources2.Languages.Georgian:
					return "დეინსტალაცია დასრულდა";
				case Resources2.Languages.Russian:
					return "Удаление прошло успешно.";
				case Resources2.Languages.Portuguese:
					return "Desinstalação concluída.";
				case Resources2.Languages.Brazilian:
					return "Desinstalação concluída.";
				case Resources2.Languages.Japanese:
					return "アンインストールが正常に完了しました。";
				case Resources2.Languages.Arabic:
					return "الغاء تثبيت ناجح";
				case Resources2.Languages.Italian:
					return "Disinstallazione completata";
				case Resources2.Languages.Ukrainian:
					return "Видалення завершено вдало.";
				case Resources2.Languages.Polish:
					return "Deinstalacja zakończona.";
				case Resources2.Languages.Danish:
					return "Programmet blev afinstalleret korrekt.";
				case Resources2.Languages.Hungarian:
					return "Eltávolítás sikeres.";
				case Resources2.Languages.Dutch:
					return "Deinstallatie is gelukt.";
				case Resources2.Languages.Swedish:
					return "Avinstallation framgångsrikt.";
				case Resources2.Languages.Czech:
					return "Odinstalace proběhla úspěšně.";
				case Resources2.Languages.Norwegian:
					return "Avinstalleringen var vellykket.";
				case Resources2.Languages.Vietnamese:
					return "Đã gỡ cài đặt thành công.";
				case Resources2.Languages.Korean:
					return "제거했습니다.";
				case Resources2.Languages.French:
					return "Désinstallation réussie.";
				default:
					return "Uninstall successful.";
				}
			}
		}

		/// <summary>
		/// The label carries its own trailing separator in most languages, either ":" or " :", but
		/// the Chinese and Japanese texts have none. Callers should not add their own colon, or
		/// most languages will show two.
		/// </summary>
		public static string WebSite
		{
			get
			{
				switch (Resources2.lang)
				{
				case Resources2.Languages.Spanish:
					return "Sitio web :";
				case Resources2.Languages.Chinese:
					return "网站";
				case Resources2.Languages.ChineseTrad:
					return "網站";
				case Resources2.Languages.German:
					return "Webseite:";
				case Resources2.Languages.Turkish:
					return "Web sitesi :";
				case Resources2.Languages.Georgian:
					return "ვებ–გვერდი :";
				case Resources2.Languages.Russian:
					return "Сайт в Интернете:";
				case Resources2.Languages.Portuguese:
					return "Página da Internet :";
				case Resources2.Languages.Brazilian:
					return "Página da Internet :";
				case Resources2.Languages.Japanese:
					return "ウェブサイト";
				case Resources2.Languages.Arabic:
					return "موقع الويب :";
				case Resources2.Languages.Italian:
					return "Sito Web :";
				case Resources2.Languages.Ukrainian:
					return "Інтернет-сайт:";
				case Resources2.Languages.Polish:
					return "Strona internetowa :";
				case Resources2.Languages.Danish:
					return "Hjemmeside :";
				case Resources2.Languages.Hungarian:
					return "Honlap :";
				case Resources2.Languages.Dutch:
					return "Website :";
				case Resources2.Languages.Swedish:
					return "Hemsida :";
				case Resources2.Languages.Czech:
					return "Stránka :";
				case Resources2.Languages.Norwegian:
					return "Hjemmeside :";
				case Resources2.Languages.Vietnamese:
					return "Trang web:";
				case Resources2.Languages.Korean:
					return "웹사이트:";
				case Resources2.Languages.French:
					return "Site web :";
				default:
					return "Web site:";
				}
			}
		}

		/// <summary>
		/// This label follows the same separator rule as WebSite. The separator varies: some texts
		/// use " :", some ":", and Japanese uses a full-width colon.
		/// </summary>
		public static string Support
		{
			get
			{
				switch (Resources2.lang)
				{
				case Resources2.Languages.Spanish:
					return "Soporte :";
				case Resources2.Languages.Chinese:
					return "支持";
				case Resources2.Languages.ChineseTrad:
					return "支援";
				case Resources2.Languages.German:
					return "Support:";
				case Resources2.Languages.Turkish:
					return "Destek :";
				case Resources2.Languages.Georgian:
					return "მხარდაჭერა :";
				case Resources2.Languages.Russian:
					return "Поддержка:";
				case Resources2.Languages.Portuguese:
					return "Suporte técnico :";
				case Resources2.Languages.Brazilian:
					return "Suporte:";
				case Resources2.Languages.Japanese:
					return "サポート：";
				case Resources2.Languages.Arabic:
					return "الدعم :";
				case Resources2.Languages.Italian:
					return "Supporto :";
				case Resources2.Languages.Ukrainian:
					return "Підтримка:";
				case Resources2.Languages.Polish:
					return "Wsparcie :";
				case Resources2.Languages.Danish:
					return "Support :";
				case Resources2.Languages.Hungarian:
					return "Támogatás :";
				case Resources2.Languages.Dutch:
					return "Ondersteuning :";
				case Resources2.Languages.Swedish:
					return "Support :";
				case Resources2.Languages.Czech:
					return "Podpora :";
				case Resources2.Languages.Norwegian:
					return "Brukerstøtte :";
				case Resources2.Languages.Vietnamese:
					return "Hỗ trợ:";
				case Resources2.Languages.Korean:
					return "지원:";
				case Resources2.Languages.French:
					return "Support :";
				default:
					return "Support:";
				}
			}
		}

		/// <summary>
		/// This is a plain caption with no placeholders.
		/// </summary>
		public static string ManageActivationKey
		{
			get
			{
				switch (Resources2.lang)
				{
				case Resources2.Languages.Spanish:
					return "Administrar la clave de activación";
				case Resources2.Languages.Chinese:
					return "管理激活密匙";
				case Resources2.Languages.ChineseTrad:
					return "管理啟動密匙";
				case Resources2.Languages.German:
					return "Aktivierungsschlüssel verwalten";
				case Resources2.Languages.Turkish:
					return "Etkinleştirme anahtarı yönetimi";
				case Resources2.Languages.Georgian:
					return "აქტივაციის კოდის მართა";
				case Resources2.Languages.Russian:
					return "Менеджер активации ключа";
				case Resources2.Languages.Portuguese:
					return "Gerir chave de activação";
				case Resources2.Languages.Brazilian:
					return "Gerenciar chave de ativação";
				case Resources2.Languages.Japanese:
					return "ライセンス管理";
				case Resources2.Languages.Arabic:
					return "اضافة مفتاح التفعيل";
				case Resources2.Languages.Italian:
					return "Gestire la chiave di attivazione";
				case Resources2.Languages.Ukrainian:
					return "Керування ключем активації";
				case Resources2.Languages.Polish:
					return "Zarządzaj kluczem aktywacji";
				case Resources2.Languages.Danish:
					return "Administrer licenskode";
				case Resources2.Languages.Hungarian:
					return "Aktivációs kulcs kezelése";
				case Resources2.Languages.Dutch:
					return "Beheer activerings code";
				case Resources2.Languages.Swedish:
					return "Hantera aktiveringsnyckel";
				case Resources2.Languages.Czech:
					return "Správa aktivačního klíče";
				case Resources2.Languages.Norwegian:
					return "Behandle aktiveringsnøkkel";
				case Resources2.Languages.Vietnamese:
					return "Quản lý khóa kích hoạt";
				case Resources2.Languages.Korean:
					return "활성화 키 관리";
				case Resources2.Languages.French:
					return "Gérer la clé d'activation";
				default:
					return "Manage activation key";
				}
			}
		}

		/// <summary>
		/// This is a plain caption with no placeholders. The wording differs between languages as a
		/// command or a heading, so it should be used only where either reading fits.
		/// </summary>
		public static string CheckForUpdate
		{
			get
			{
				switch (Resources2.lang)
				{
				case Resources2.Languages.Spanish:
					return "Buscar actualizaciones";
				case Resources2.Languages.Chinese:
					return "检查更新";
				case Resources2.Languages.ChineseTrad:
					return "檢查更新";
				case Resources2.Languages.German:
					return "Nach Update suchen";
				case Resources2.Languages.Turkish:
					return "Güncelleme kontrolü";
				case Resources2.Languages.Georgian:
					return "განახლების შემოწმება";
				case Resources2.Languages.Russian:
					return "Проверить наличие обновлений";
				case Resources2.Languages.Portuguese:
					return "Procurar actualizações";
				case Resources2.Languages.Brazilian:
					return "Verificar por atualizações";
				case Resources2.Languages.Japanese:
					return "更新を確認";
				case Resources2.Languages.Arabic:
					return "البحث عن التحديثات";
				case Resources2.Languages.Italian:
					return "Verifica aggiornamenti";
				case Resources2.Languages.Ukrainian:
					return "Перевірити наявність оновлень";
				case Resources2.Languages.Polish:
					return "Sprawdź aktualizacje";
				case Resources2.Languages.Danish:
					return "Søg efter opdatering";
				case Resources2.Languages.Hungarian:
					return "Frissítések keresése";
				case Resources2.Languages.Dutch:
					return "Controleer voor update";
				case Resources2.Languages.Swedish:
					return "Sök uppdatering";
				case Resources2.Languages.Czech:
					return "Zkontrolovat update";
				case Resources2.Languages.Norwegian:
					return "Se etter oppdateringer";
				case Resources2.Languages.Vietnamese:
					return "Kiểm tra cập nhật";
				case Resources2.Languages.Korean:
					return "업데이트 확인";
				case Resources2.Languages.French:
					return "Vérifier les mises à jour";
				default:
					return "Check for updates";
				}
			}
		}

		/// <summary>
		/// This is a composite format string with one placeholder, {0}, which the text presents as
		/// the item that is current. Callers must pass one argument to string.Format. The position
		/// of {0} varies by language, and some texts put it mid-sentence.
		/// </summary>
		public static string OIsUpToDate
		{
			get
			{
				switch (Resources2.lang)
				{
				// Any literal brace added to one of these texts must be doubled ("{{" or "}}"), or
				// string.Format will throw FormatException.
				case Resources2.Languages.Spanish:
					return "{0} está actualizado";
				case Resources2.Languages.Chinese:
					return "{0}最新版本";
				case Resources2.Languages.ChineseTrad:
					return "{0}最新版本";
				case Resources2.Languages.German:
					return "{0} ist aktuell";
				case Resources2.Languages.Turkish:
					return "{0} günceldir";
				case Resources2.Languages.Georgian:
					return "თქვენ იყენებთ {0}-ს ბოლო ვერსიას";
				case Resources2.Languages.Russian:
					return "{0} уже последней версии";
				case Resources2.Languages.Portuguese:
					return "{0} está actualizado";
				case Resources2.Languages.Brazilian:
					return "O {0} está atualizado";
				case Resources2.Languages.Japanese:
					return "{0}は最新版です";
				case Resources2.Languages.Arabic:
					return "{0} حديث";
				case Resources2.Languages.Italian:
					return "{0} è aggiornato";
				case Resources2.Languages.Ukrainian:
					return "{0} актуальної версії";
				case Resources2.Languages.Polish:
					return "{0} jest aktualny";
				case Resources2.Languages.Danish:
					return "{0} er opdateret";
				case Resources2.Languages.Hungarian:
					return "Ez a(z) {0} legfrissebb verziója";
				case Resources2.Languages.Dutch:
					return "{0} geen nieuwere versie";
				case Resources2.Languages.Swedish:
					return "{0} är uppdaterad";
				case Resources2.Languages.Czech:
					return "{0} je aktuální.";
				case Resources2.Languages.Norwegian:
					return "{0} er oppdatert";
				case Resources2.Languages.Vietnamese:
					return "{0} đã là phiên bản mới nhất";
				case Resources2.Languages.Korean:
					return "{0}이(가) 최신 버전입니다";
				case Resources2.Languages.French:
					return "{0} est à jour";
				default:
					return "{0} is up to date";
				}
			}
		}
	}
}
